namespace MisaRen.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
