/*
 * WPF user control whose code adds no behavior beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaRen.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
