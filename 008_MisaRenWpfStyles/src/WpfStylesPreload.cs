namespace MisaRen.Wpf.Styles;

/// <summary>
/// Made by the preloader so that this library is loaded.
/// </summary>
public class WpfStylesPreload
{
}
