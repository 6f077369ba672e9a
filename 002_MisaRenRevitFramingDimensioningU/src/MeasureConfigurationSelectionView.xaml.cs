/*
 * WPF user control code-behind whose constructor does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace MisaRen.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }

     
    }
}
