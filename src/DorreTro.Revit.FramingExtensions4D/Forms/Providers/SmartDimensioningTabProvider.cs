/*
 * Tab provider for the single tab of the Smart Dimensions node, with both images and the display
 * name fixed at construction.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Provider for smart dimensioning settings
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider() : base()
        {
            this.TAG = "SmartDimensioningTabTemplate";
            // The display name is looked up by the key globalCaptionSmartDimensions rather than
            // given as a literal like the other providers.
            this.DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            this.TabInnerImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// Refresh images state dependence of settingss
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
          

        }
        
    }
}
