using System;

namespace MisaRen.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the dialogs' view models: the view tells it when it is loaded and asks it whether it
    /// may close; the view model asks the view to close through Close.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        /// <summary>
        /// Called once by the view, when it is loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
