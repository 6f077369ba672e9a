namespace MisaRen.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsDetailViewUC.xaml
    /// </summary>
    public partial class SmartViewsDetailViewUC
    {
        /// <summary>
        /// No DataContext here; bindings resolve against whatever the host supplies.
        /// </summary>
        public SmartViewsDetailViewUC()
        {
            InitializeComponent();
        }
    }
}
