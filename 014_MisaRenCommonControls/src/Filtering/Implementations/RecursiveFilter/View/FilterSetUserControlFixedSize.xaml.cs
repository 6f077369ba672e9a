using System.Windows.Controls;

namespace MisaRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        /// <summary>
        /// Inner grids are fixed at 611 wide, with sideways scrolling turned off.
        /// </summary>
        public FilterSetUserControlFixedSize()
        {
            InitializeComponent();
        }
    }
}
