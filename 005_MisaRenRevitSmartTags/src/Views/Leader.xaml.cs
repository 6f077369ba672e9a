namespace MisaRen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader
    {
        public Leader()
        {
            // Loads the leader panel layout; named elements are unset before this call.
            InitializeComponent();
        }
    }
}
