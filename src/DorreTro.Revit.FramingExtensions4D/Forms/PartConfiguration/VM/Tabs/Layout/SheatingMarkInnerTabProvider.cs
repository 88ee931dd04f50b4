/*
 * Inner sheathing tab for sheathing mark settings, reusing the first sheathing layout tree
 * pictures.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Construct sheathing mark inner instance
        /// </summary>
        //---------------------------------------------------------------------
        public SheatingMarkInnerTabProvider()
        {
            // SheatingMarkOuterTabProvider sets the same TAG value; the caption key and picture
            // name separate the two.
            this.TAG = "SheatingMarkTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
