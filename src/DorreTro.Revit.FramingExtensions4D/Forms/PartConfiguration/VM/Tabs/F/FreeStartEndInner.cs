/*
 * Tab for the start-end connection of inner sheathing, showing the EndConnectionTree_Tab1 pictures
 * from the Start-End-Connection-Inner folder.
 */
using Ac.Mui;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            this.TAG = "PartEndConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            this.BaseImageName = "EndConnectionTree_Tab1";
            // Builds EndConnectionTree_Tab1_2D.png and EndConnectionTree_Tab1_3D.png under the
            // folder above, so it must run after both fields are assigned.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
