namespace MisaRen.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
