/*
 * Outer sheathing tab for division profile settings. Its caption is localized from the outer
 * sheathing key, and its pictures are the second sheathing layout tree images.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Construct sheathing division profile instance
        /// </summary>
        //---------------------------------------------------------------------
        public DivisionProfileOuterTabProvider()
        {
            this.TAG = "DivisionProfileTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Needs BaseImagePath and BaseImageName already assigned; here it produces
            // Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
