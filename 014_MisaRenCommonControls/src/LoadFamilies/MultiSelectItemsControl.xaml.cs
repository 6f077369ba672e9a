using System.Windows.Controls;

namespace MisaRen.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsControl.xaml
/// </summary>
public partial class MultiSelectItemsControl : UserControl
{
    /// <summary>
    /// Its grid binds only IsSelectedLoad and Item, so the web flag is never shown here.
    /// </summary>
    public MultiSelectItemsControl()
    {
        InitializeComponent();
    }
}
