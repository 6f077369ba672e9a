using System.Windows.Controls;

namespace MisaRen.CommonControls.Filtering.Implementations.RecursiveFilter.View;
/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    /// <summary>
    /// Layout and bindings live in the XAML; this only builds the element tree.
    /// </summary>
    public FilterRuleUserControl()
    {
        InitializeComponent();
    }
}
