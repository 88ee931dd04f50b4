/*
 * Tab for the inner sheathing at the outer corner of an L connection. It has an IsModification
 * flag and shows the LConnectionTree_Tab1 pictures.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public LOutterCornerInnerTabProvider()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            // Must be set before SetDefaultImages, which turns it into LConnectionTree_Tab1_2D.png
            // and LConnectionTree_Tab1_3D.png in the Outer-Corner-Inner-Sheating folder.
            this.BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
