/*
 * Tab for the outer sheathing at the inner corner of an L connection. It has an IsModification
 * flag and shows the LConnectionTree_Tab4 pictures.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public LInnerCornerOuterTabProvider()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            // VInnerCornerOuterTab uses the same picture name, but from the V folder, so the two
            // tabs show different files.
            this.BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
