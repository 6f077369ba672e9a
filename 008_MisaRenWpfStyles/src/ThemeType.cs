namespace MisaRen.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
