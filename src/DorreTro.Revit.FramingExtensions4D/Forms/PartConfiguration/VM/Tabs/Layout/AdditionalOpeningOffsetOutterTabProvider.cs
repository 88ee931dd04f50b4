/*
 * Outer sheathing tab for additional opening offset settings, using the shared sheathing layout
 * pictures.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // Shares its TAG with AdditionalOpeningOffsetInnerTabProvider; the caption key and
            // picture name are what separate the two.
            this.TAG = "AdditionalOpeningOffsetTab";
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
