namespace MisaRen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType
    {
        public TagType()
        {
            // Loads the tag type panel from markup before any named control is read.
            InitializeComponent();
        }
    }
}
