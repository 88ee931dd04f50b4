/*
 * Tab for T-connection inner sheathing settings that also carries an IsModification flag, which
 * the caller sets and reads.
 */
using Ac.Mui;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // Same TAG value as the L and V corner tabs, so the caption and image folder are what
            // distinguish this tab from them.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            this.BaseImagePath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            this.BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public Boolean IsModification
        {
            get;
            set;
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
