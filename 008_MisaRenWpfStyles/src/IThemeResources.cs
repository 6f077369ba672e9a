namespace MisaRen.Wpf.Styles;

/// <summary>
/// A set of resources of one theme.
/// </summary>
public interface IThemeResources
{
}
