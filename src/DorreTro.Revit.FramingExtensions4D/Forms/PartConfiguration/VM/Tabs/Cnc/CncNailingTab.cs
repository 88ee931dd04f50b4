/*
 * Tab for CNC nailing whose caption and group box title both come from the same localization key,
 * with pictures taken from the CNC tab folder.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        //---------------------------------------------------------------------
        public CncNailingTab()
        {
            this.TAG = "CncNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.BaseImageName = "CNC_Nailing_Tab1";
            // Called last because it builds the paths from BaseImagePath and BaseImageName, giving
            // CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png.
            SetDefaultImages();
        }
    }
}
