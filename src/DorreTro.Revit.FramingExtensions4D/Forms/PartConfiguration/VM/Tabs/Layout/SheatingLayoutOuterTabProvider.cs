/*
 * Outer sheathing tab for sheathing layout settings, captioned from the outer sheathing key and
 * illustrated by the second layout tree pictures.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Construct sheathing layout outer instance
        /// </summary>
        //---------------------------------------------------------------------
        public SheatingLayoutOuterTabProvider()
        {
            // Shared with SheatingLayoutInnerTabProvider, so the caption and picture name are what
            // differ between the two layout tabs.
            this.TAG = "SheathingLayoutTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
