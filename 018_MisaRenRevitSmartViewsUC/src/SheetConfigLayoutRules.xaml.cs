using System.Windows;

namespace MisaRen.Revit.SmartViews.UC
{
    /// <summary>
    /// Lógica de interacción para SheetConfigLayoutRules.xaml
    /// </summary>
    public partial class SheetConfigLayoutRules
    {
        public SheetConfigLayoutRules()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
