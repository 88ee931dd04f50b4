/*
 * Tab for the start-end connection of outer sheathing, showing the EndConnectionTree_Tab2 pictures
 * from the Start-End-Connection-Outer folder.
 */
using Ac.Mui;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            this.TAG = "PartEndConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            // Ends in a backslash because the base class appends the file name directly, giving
            // ...Start-End-Connection-Outer\EndConnectionTree_Tab2_2D.png.
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            this.BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
