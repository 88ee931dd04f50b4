using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Translates ML codes through the string tables (.resources) that an assembly embeds, for the
    /// current UI culture.
    /// </summary>
    public static class Localization
    {
        private const string TableExtension = ".resources";

        /// <summary>
        /// The first table of the assembly that holds the code gives its translation; the default
        /// is given when none holds it.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue)
        {
            foreach (var resourceName in assembly.GetManifestResourceNames())
            {
                if (!resourceName.EndsWith(TableExtension))
                {
                    continue;
                }
                var baseName = resourceName.Substring(0, resourceName.Length - TableExtension.Length);
                var translation = new ResourceManager(baseName, assembly).GetString(mlCode, CultureInfo.CurrentUICulture);
                if (translation != null)
                {
                    return translation;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Looks the code up in the calling assembly's tables; an unknown code is given back as it
        /// is. NoInlining keeps the caller's assembly the calling one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, mlCode);
        }

        /// <summary>
        /// Replaces the text of the container and of every control inside it, at any depth, by its
        /// translation from the container's own assembly; text that is no known code stays.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Text, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
