/*
 * Code-behind whose constructor only loads the control's XAML-defined elements.
 */
namespace MisaRen.Revit.SmartViews.UC
{
    public partial class SheetConfigSelectViews
    {
        public SheetConfigSelectViews()
        {
            InitializeComponent();
        }
    }
}
