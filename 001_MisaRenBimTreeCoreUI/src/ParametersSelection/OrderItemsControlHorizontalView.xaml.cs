/*
 * Code-behind for a horizontal user control whose constructor only builds its XAML-defined content
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace MisaRen.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
