// Stand-in for the outside localisation library Ac.Mui, which no registry serves: the texts come
// from the string resources embedded in the assembly that asks for them.
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private const string ResourcesExtension = ".resources";

        /// <summary>
        /// Two-letter code of the UI language.
        /// </summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures).FirstOrDefault(c => c.Name == Language)
                ?? CultureInfo.InvariantCulture;
            var texts = assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(ResourcesExtension))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ResourcesExtension.Length), assembly)
                    .GetString(key, culture));
            return texts.FirstOrDefault(text => text != null) ?? defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        /// <summary>
        /// Every control inside container, at any depth, takes its text by its name.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container);
        }

        private static void SetControlsText(Assembly assembly, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text);
                SetControlsText(assembly, control);
            }
        }
    }
}
