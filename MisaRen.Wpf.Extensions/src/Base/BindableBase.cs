using System.ComponentModel;

namespace MisaRen.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the models that announce their property changes.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
