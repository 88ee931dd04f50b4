/*
 * Inner sheathing tab for division profile settings. Its caption is localized from the inner
 * sheathing key, and its pictures are the first sheathing layout tree images.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Construct sheathing division profile instance
        /// </summary>
        //---------------------------------------------------------------------
        public DivisionProfileInnerTabProvider()
        {
            // The outer division profile tab uses the same TAG value.
            this.TAG = "DivisionProfileTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Runs last so the paths resolve to Sheathing_LayoutTree_Tab1_2D.png and
            // Sheathing_LayoutTree_Tab1_3D.png in the SheathingLayout folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
