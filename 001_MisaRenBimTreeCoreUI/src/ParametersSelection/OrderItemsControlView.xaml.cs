/*
 * Code-behind for a user control whose constructor only builds the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MisaRen.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
