/*
 * Ties a window to its ViewModelBase DataContext. The first Loaded event calls ViewLoaded once.
 * Each close request is cancelled unless CanClose(null) agrees, and in that case the view model's
 * CloseView(true) is called.
 */
using System.ComponentModel;
using System.Windows;
using MisaRen.Wpf.Extensions.Base;
using MisaRen.Wpf.Preload;

namespace MisaRen.BimTreeCore.UI.Grouping
{ 
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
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
            // WPF accepts DialogResult only on a window opened with ShowDialog and throws
            // InvalidOperationException otherwise.
            DialogResult = b;
            ViewModelBase viewModel = (ViewModelBase)DataContext;
            viewModel.Close -= CloseView;
            Close();
        }
    }
}
