/*
 * Holds two private string fields with fixed initial values and an empty constructor; nothing else
 * is defined.
 */
using System.Windows;
namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Openings settings
    /// </summary>
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
        public OpeningsSettings()
        { }
    }
}
