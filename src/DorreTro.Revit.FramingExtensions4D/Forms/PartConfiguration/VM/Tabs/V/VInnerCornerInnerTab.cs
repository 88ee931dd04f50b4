/*
 * Tab for the inner sheathing at the inner corner of a V connection. It has an IsModification flag
 * and shows pictures from the V folder.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public Boolean IsModification { get; set; }

        public VInnerCornerInnerTab()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            // Same picture name as LInnerCornerInnerTabProvider, but resolved under the V folder
            // above, so the files differ.
            this.BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }
    }
}
