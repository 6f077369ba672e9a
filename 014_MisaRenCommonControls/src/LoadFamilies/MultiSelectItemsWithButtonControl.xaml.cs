using System.Windows.Controls;

namespace MisaRen.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl : UserControl
{
    /// <summary>
    /// Shows both load columns, so ticking one box in a row unticks the other.
    /// </summary>
    public MultiSelectItemsWithButtonControl()
    {
        InitializeComponent();
    }
}
