using MisaRen.HelpWindow.ToolTipModlessWindow;
using MisaRen.Wpf.Preload;

namespace MisaRen.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for LoadFamiliesWindow.xaml
/// </summary>
public partial class LoadFamiliesWindow : HelpWindowBase
{
    /// <summary>
    /// Runs ahead of InitializeComponent, so whatever it loads exists before the XAML is parsed.
    /// </summary>
    public LoadFamiliesWindow()
    {
        Preloader.Load();

        InitializeComponent();
    }
}
