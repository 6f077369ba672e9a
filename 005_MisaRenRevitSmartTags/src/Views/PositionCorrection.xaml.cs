namespace MisaRen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection
    {
        public PositionCorrection()
        {
            // Builds the position correction layout from markup before any element is used.
            InitializeComponent();
        }
    }
}
