/*
 * Tab for the inner sheathing at the outer corner of a V connection. It has an IsModification flag
 * and shows pictures from the V folder.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public VOuterCornerInnerTab()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            // Resolves to LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png inside
            // V\Outer-Corner-Inner-Sheating.
            this.BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }
    }
}
