/*
 * Tab for element identification settings, captioned from a localization key with a default text
 * and illustrated by the CNC_Mark_Tab pictures in the CNC folder.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Element Identification settings
    /// </summary>
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        //---------------------------------------------------------------------
        public ElementIdNameConfigTab()
        {
            // ElementNamingConfigTab sets the same TAG, caption and images, so these values do not
            // tell the two tabs apart; only the RefreshTabImages parameter type differs.
            this.TAG = "ElementIdNameConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
