/*
 * Tab for the inner sheathing at the inner corner of an L connection. It has an IsModification
 * flag and shows the LConnectionTree_Tab2 pictures.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public LInnerCornerInnerTabProvider()
        {
            // This TAG is shared with the other L and V corner tabs and the T connection tab; the
            // caption and image folder distinguish them.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            this.BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
