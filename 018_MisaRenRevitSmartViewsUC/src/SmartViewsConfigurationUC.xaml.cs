using System.Windows.Controls;

namespace MisaRen.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsConfigurationUC.xaml
    /// </summary>
    public partial class SmartViewsConfigurationUC
    {
        public SmartViewsConfigurationUC()
        {
            // Must precede any use of named elements, which this call assigns.
            InitializeComponent();
        }
    }
}
