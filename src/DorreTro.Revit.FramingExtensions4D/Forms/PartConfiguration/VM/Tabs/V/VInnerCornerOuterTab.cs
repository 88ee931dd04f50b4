/*
 * Tab for the outer sheathing at the inner corner of a V connection. It has an IsModification flag
 * and shows pictures from the V folder.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public VInnerCornerOuterTab()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            // Reuses the L tab name LConnectionTree_Tab4, so SetDefaultImages looks for
            // LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png in the V folder.
            this.BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }
    }
}
