/*
 * Nailing tab for exterior sheathing. Its caption and group box title are localized from keys and
 * default texts passed in by the caller, so the same class can appear under different captions.
 */
using DorreTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        //---------------------------------------------------------------------
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            this.TAG = "ExteriorSheatingNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            this.BaseImageName = "CNC_Nailing_Tab1";
            // Must follow the BaseImagePath and BaseImageName assignments. It yields
            // CNC_Nailing_Tab1_2D.png as the inner picture and CNC_Nailing_Tab1_3D.png as the
            // outer one, with the root folder adjusted by the base class for host type and steel
            // tool.
            SetDefaultImages();
        }

        //---------------------------------------------------------------------
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
