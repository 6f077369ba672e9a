namespace MisaRen.Wpf.Styles;

public class LightTheme : IThemeResources
{
}
