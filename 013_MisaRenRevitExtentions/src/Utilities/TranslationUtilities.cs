using Ac.Mui;

namespace MisaRen.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    public static string GetText(string key, string defaultValue)
    {
        return Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultValue);
    }
}
