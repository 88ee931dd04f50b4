/*
 * Forwards localization calls to the Ac.Mui Localization class, passing the executing assembly
 * when looking up a string by its code.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Ac.Mui;
using System.Reflection;
using System.Windows.Forms;

namespace DorreTro.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>Получить перевод строки.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // GetExecutingAssembly identifies the assembly of the running code, and the NoInlining
            // attribute on this method keeps that assembly this one even when the caller is in
            // another assembly.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>Заменить текст в контролах на мультиязычный.</summary>
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }

#pragma warning disable
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
#pragma warning restore
}
