using MisaRen.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace MisaRen.CommonControls.LoadFamilies;

/// <summary>
/// Модель представления, представляющая коллекцию, использующейся в <see cref="MultiSelectItemsControl"/>.
/// </summary>
/// <typeparam name="T">Фактический тип коллекции.</typeparam>
public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
{
    /// <summary>
    /// Заголовок колонки, в которой содержится <see cref="CheckBox"/>, отображающий свойство <see cref="IsSelectedLoad"/>.
    /// </summary>
    public string SelectColumnCaption { get; set; }

    /// <summary>
    /// Заголовок колонки, в которой содержится <see cref="CheckBox"/>, отображающий свойство <see cref="IsSelectedWebLoad"/>.
    /// </summary>
    public string SelectWebColumnCaption { get; set; }

    /// <summary>
    /// Заголовок колонки, в которой можно отобславоть какие-либо данные.
    /// </summary>
    public string DisplayColumnCaption { get; set; }

    /// <summary>
    /// Отображаемые элементы коллекции.
    /// </summary>
    public List<SelectItemModel<T>> Items
    {
        get
        {
            return _items;
        }

        set
        {
            // Only assigning a new list notifies the view. Adding to or removing from the current
            // List raises nothing, so the grid keeps its old rows.
            _items = value;
            OnPropertyChanged("Items");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Starts empty rather than null, so bindings see zero rows until a list is assigned.
    /// </summary>
    private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();
}
