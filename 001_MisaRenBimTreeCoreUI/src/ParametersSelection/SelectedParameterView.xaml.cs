/*
 * Sends key presses in two data grids to the SelectRowByKeyPress extension. Preview handlers are
 * used, so the key reaches the extension before the grid's own handling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MisaRen.Wpf.Preload;
using System;
using MisaRen.Wpf.Extensions.Base;
using MisaRen.Common.ExtensionMethods;

namespace MisaRen.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the row selection is swallowed, so it never escapes the key
            // event. e.Handled stays false, so the grid still processes the key.
            try
            {
                if (sender is DataGrid dataGrid) dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dataGrid) dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }
    }
}
