/*
 * Builds the user control: Preloader.Load runs before InitializeComponent creates the XAML-defined
 * content, and the class has no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using MisaRen.BimTreeCore.UI.ParametersSelection;
using MisaRen.Wpf.Preload;
using MisaRen.Common.ExtensionMethods;

namespace MisaRen.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
