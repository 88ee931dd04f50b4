/*
 * Tab provider for the Dimensioning Rules tab of the Main Element Geometry node, whose refresh
 * picks an inner image from the current positioning rule.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Provider for dimensioning positioning rules
    /// </summary>
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider() : base()
        {
            this.TAG = "DimensioningRules";
            this.DisplayName = "Dimensioning Rules";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// Refresh tab images state dependence of tab settings
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "DimensioningRules";
                // Both checks test the same property, so at most one suffix is added: TopLongest
                // gives DimensioningRulesTL.png, NoSorting gives DimensioningRulesNS.png, and any
                // other rule gives DimensioningRules.png.
                if (settings.PositioningRule == DimensionPositioningRules.TopLongest)
                {
                    image += "TL";
                }
                if(settings.PositioningRule == DimensionPositioningRules.NoSorting)
                {
                    image += "NS";
                }
                image += ".png";
                // The inner path is relative to the Tabs image folder, not a pack URI like the
                // side image; an exception above leaves the previous inner image.
                TabInnerImage =@"..\Resources\Images\SM\Tabs\" + image;
            }

            catch { }
        }

    }
}
