/*
 * Tab for sheathing dimension settings, captioned through Localization and illustrated from the
 * SheatingDimensions folder.
 */
using Ac.Mui;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // The TAG equals the picture name set below.
            this.TAG = "SheathingDimensionsTree_Tab1";
            this.DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            this.BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
