/*
 * Tab for the outer sheathing at the outer corner of a V connection. It has an IsModification flag
 * and shows pictures from the V folder.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public VOuterCornerOuterTab()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            // Resolves to LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png inside
            // V\Outer-Corner-Outer-Sheating.
            this.BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }
    }
}
