using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
            return Translate(Tables(assembly), mlCode, defaultValue);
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
            SetControlsText(container, Tables(container.GetType().Assembly));
        }

        private static void SetControlsText(Control control, List<ResourceManager> tables)
        {
            control.Text = Translate(tables, control.Text, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, tables);
            }
        }

        private static List<ResourceManager> Tables(Assembly assembly)
        {
            return assembly.GetManifestResourceNames()
                .Where(resourceName => resourceName.EndsWith(TableExtension))
                .Select(resourceName => new ResourceManager(resourceName.Substring(0, resourceName.Length - TableExtension.Length), assembly))
                .ToList();
        }

        private static string Translate(List<ResourceManager> tables, string mlCode, string defaultValue)
        {
            foreach (var table in tables)
            {
                var translation = table.GetString(mlCode, CultureInfo.CurrentUICulture);
                if (translation != null)
                {
                    return translation;
                }
            }
            return defaultValue;
        }
    }
}
