/*
 * Tab for the outer sheathing at the outer corner of an L connection. It has an IsModification
 * flag and shows the LConnectionTree_Tab3 pictures.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public LOuterCornerOuterTabProvider()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            // Combined with the folder above, this gives LConnectionTree_Tab3_2D.png and
            // LConnectionTree_Tab3_3D.png once SetDefaultImages runs.
            this.BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
