/*
 * Code-behind for a WPF user control; construction just builds the markup-defined element tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaRen.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
