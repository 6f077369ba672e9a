/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML markup.
 */
namespace MisaRen.CommonControls.UI.ItemsSelection
{
  using System.Windows.Controls;


  /// <summary>
  /// Interaction logic for SimpleMultiSelectionUserControl.xaml
  /// </summary>
  public partial class SimpleMultiSelectionUserControl : UserControl
  {
    public SimpleMultiSelectionUserControl()
    {
      // Loads the XAML content; without this call the control shows nothing.
      InitializeComponent();
    }
  }
}
