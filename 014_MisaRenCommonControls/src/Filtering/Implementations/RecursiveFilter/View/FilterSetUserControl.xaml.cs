using System.Windows.Controls;

namespace MisaRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        /// <summary>
        /// Holds only the rule-joining selector and the add-rule button.
        /// </summary>
        public FilterSetUserControl()
        {
            InitializeComponent();
        }
    }
}
