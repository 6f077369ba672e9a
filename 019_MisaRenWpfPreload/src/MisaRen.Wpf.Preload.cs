/*
 * Constructs and discards one object from each of several libraries, which makes the runtime load
 * their assemblies and run those constructors whenever Load is called.
 */
using MisaRen.Wpf.Common;
using MisaRen.Wpf.Controls;
using MisaRen.Wpf.Extensions;
using MisaRen.Wpf.Styles;

namespace MisaRen.Wpf.Preload;


public static class Preloader
{
    public static void Load()
    {
        // Both imported namespaces declare a WpfStylesPreload, so full names keep the two apart.
        new MisaRen.Wpf.Extensions.WpfStylesPreload();
        new MisaRen.Wpf.Styles.WpfStylesPreload();
        new MisaRen.Wpf.Controls.Preload();
        new MisaRen.Wpf.Common.Preload();

#pragma warning disable MA0039
        new Ac.WpfControls.IntegerUpDown();
#pragma warning restore MA0039

        new MisaRen.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new MisaRen.HelpWindow.ToolTipModlessWindow.HelpItem();
        new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();

    }
}
