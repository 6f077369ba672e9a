/*
 * WPF user control code-behind; its constructor only instantiates the XAML-declared UI.
 */
using System.Windows.Controls;

namespace MisaRen.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }

    }
}
