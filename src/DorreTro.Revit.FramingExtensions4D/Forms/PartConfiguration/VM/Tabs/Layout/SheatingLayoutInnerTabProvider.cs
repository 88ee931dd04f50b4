/*
 * Inner sheathing tab for sheathing layout settings, captioned from the inner sheathing key and
 * illustrated by the first layout tree pictures.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Construct sheathing layout inner instance
        /// </summary>
        //---------------------------------------------------------------------
        public SheatingLayoutInnerTabProvider()
        {
            // The same TAG is set by SheatingLayoutOuterTabProvider, and the same caption and
            // pictures are used by the inner division profile and opening offset tabs.
            this.TAG = "SheathingLayoutTab";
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
