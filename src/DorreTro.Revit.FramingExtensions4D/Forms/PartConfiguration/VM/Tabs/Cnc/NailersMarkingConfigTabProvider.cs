/*
 * Tab for nailer position marking. Its TAG omits the Provider suffix of the class name, and its
 * pictures are the NailersMarking_Tab images in the CNC folder.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Nailers marking settings
    /// </summary>
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        //---------------------------------------------------------------------
        public NailersMarkingConfigTabProvider()
        {
            this.TAG = "NailersMarkingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.BaseImageName = "NailersMarking_Tab";
            // With no hover suffix the paths end in NailersMarking_Tab_2D.png and
            // NailersMarking_Tab_3D.png. A hovered caption can later switch them to suffixed
            // variants.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
