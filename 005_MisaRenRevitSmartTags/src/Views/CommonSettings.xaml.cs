namespace MisaRen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for CommonSettings.xaml
    /// </summary>
    public partial class CommonSettings
    {
        public CommonSettings()
        {
            // Builds the panel from its markup; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
