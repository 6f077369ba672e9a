using System.Windows.Controls;

namespace MisaRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        /// <summary>
        /// Inner grids size to their content and scroll sideways when the rules are wider.
        /// </summary>
        public FilterSetUserControlAutoSize()
        {
            InitializeComponent();
        }
    }
}
