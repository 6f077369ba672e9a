using System.Windows;
using MisaRen.Common;
using MisaRen.Revit.SmartViews.Models;
using Prism.Commands;
using Prism.Mvvm;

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
