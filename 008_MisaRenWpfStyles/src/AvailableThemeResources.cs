/*
 * Holds one shared resource set plus a per-theme lookup, which construction fills with Light and
 * Dark entries.
 */
using System.Collections.Generic;

namespace MisaRen.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a repeated key, so each ThemeType maps once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
