namespace MisaRen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PreferredPosition.xaml
    /// </summary>
    public partial class PreferredPosition
    {
        public PreferredPosition()
        {

            // Loads the markup layout; code touching named controls must follow this call.
            InitializeComponent();
        }
    }
}
