using System.ComponentModel;

namespace MisaRen.CommonControls.LoadFamilies;

/// <summary>
/// <para>Класс, представляющий модель элемента, с возможностью выбора, тип выбора - взаимный.</para>
/// <para><see cref="INotifyPropertyChanged"/> - уведомление об изменениях.</para>
/// </summary>
/// <typeparam name="T"></typeparam>
public class SelectItemModel<T> : INotifyPropertyChanged
{
    private bool _isSelectedLoad;
    private bool _isSelectedWebLoad;
    private T _item;

    public event PropertyChangedEventHandler PropertyChanged;

    public SelectItemModel()
    {
    }

    /// <summary>
    /// <para>Метод, вызывающийся при изменениях свойств объекта.</para>
    /// <para>При его вызове, метод <see cref="PropertyChanged"/> передаёт в подписавшиеся на это событие классы, что свойства изменились.</para>
    /// </summary>
    /// <param name="name">
    /// <para>Параметр, указывающий, какое свойство изменилось.</para>
    /// </param>
    public void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Свойство, которое определяет, выбран ли взаимный флажок для загрузки семейства на фактическом варианте модели.
    /// </summary>
    public bool IsSelectedLoad
    {
        get
        {
            return _isSelectedLoad;
        }

        // Both names are announced on every set, even when nothing changed, so both check boxes in
        // a row always re-read their state.
        set
        {
            // Setting true clears the web flag; setting false leaves it as is. These setters can
            // leave both flags false but never both true.
            if (value)
            {
                _isSelectedLoad = value;
                _isSelectedWebLoad = false;
            }
            else
            {
                _isSelectedLoad = value;
            }

            //оповещение об изменении IsSelectedLoad
            OnPropertyChanged("IsSelectedLoad");

            //оповещение об изменении IsSelectedWebLoad
            OnPropertyChanged("IsSelectedWebLoad");
        }
    }

    /// <summary>
    /// Свойство, которое определяет, выбран ли взаимный флажок для загрузки семейства с облачной версии.
    /// </summary>
    public bool IsSelectedWebLoad
    {
        get
        {
            return _isSelectedWebLoad;
        }

        set
        {
            // This mirrors IsSelectedLoad: true clears the local flag, and false touches nothing
            // else.
            if (value)
            {
                _isSelectedLoad = false;
                _isSelectedWebLoad = value;
            }
            else
            {
                _isSelectedWebLoad = value;
            }

            //оповещение об изменении IsSelectedLoad
            OnPropertyChanged("IsSelectedLoad");

            //оповещение об изменении IsSelectedWebLoad
            OnPropertyChanged("IsSelectedWebLoad");
        }
    }

    /// <summary>
    /// Указание на фактический вариант модели, используемый в этом классе.
    /// </summary>
    public T Item
    {
        get
        {
            return _item;
        }

        set
        {
            // Item raises no change notice, so replacing it after binding leaves the shown text
            // unchanged.
            _item = value;
        }
    }

    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
        // Order decides the result. With both arguments true, the second call wins: IsSelectedLoad
        // ends false and IsSelectedWebLoad ends true. Nothing is subscribed yet, so the notices go
        // nowhere.
        IsSelectedLoad = isSelectedLoad;
        IsSelectedWebLoad = isSelectedWebLoad;
        Item = item;
    }
}
