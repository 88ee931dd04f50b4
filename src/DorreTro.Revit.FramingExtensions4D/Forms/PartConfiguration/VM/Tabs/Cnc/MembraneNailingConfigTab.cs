/*
 * Tab for membrane nailing settings, captioned from a localization key with a default text and
 * illustrated by the MembraneNailing_Tab pictures in the CNC folder.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        //---------------------------------------------------------------------
        public MembraneNailingConfigTab()
        {
            this.TAG = "MembraneNailingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.BaseImageName = "MembraneNailing_Tab";
            // Placed last so the computed paths use the name above: MembraneNailing_Tab_2D.png for
            // the inner picture and MembraneNailing_Tab_3D.png for the outer one.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
