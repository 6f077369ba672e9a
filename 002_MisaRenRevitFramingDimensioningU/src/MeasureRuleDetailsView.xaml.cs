/*
 * Plain WPF user control; the constructor only parses and attaches its XAML content.
 */
using System.Windows.Controls;

namespace MisaRen.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            InitializeComponent();
        }

    }
}
