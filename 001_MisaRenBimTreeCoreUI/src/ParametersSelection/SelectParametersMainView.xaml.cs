/*
 * Window code-behind that drives its ViewModelBase DataContext. ViewLoaded runs only on the first
 * Loaded event, and a close request is cancelled whenever CanClose(null) returns false.
 */
using System.ComponentModel;
using System.Windows;
using MisaRen.Wpf.Extensions.Base;
using MisaRen.Wpf.Preload;

namespace MisaRen.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        

        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Removing the handler stops ViewLoaded from running again if WPF raises Loaded a
            // second time.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ViewModelBase viewModel = (ViewModelBase)DataContext;
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
            }
            else
            {
                viewModel.Close -= CloseView;
                viewModel.CloseView(true);
            }
        }

        public void CloseView(bool b)
        {
            // Throws InvalidOperationException unless the window was shown with ShowDialog.
            DialogResult = b;
            ViewModelBase viewModel = (ViewModelBase)DataContext;
            // Unsubscribing before Close stops the view model's Close event from reaching this
            // window after it is gone.
            viewModel.Close -= CloseView;
            Close();
        }
        
    }
}
