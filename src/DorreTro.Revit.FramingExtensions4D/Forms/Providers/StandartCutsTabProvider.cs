/*
 * Tab provider for the standard cuts tab; its refresh adds a positioning rule suffix and then a
 * join suffix to the inner image name.
 */
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Provider standart cut 
    /// </summary>
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider() : base()
        {
            this.TAG = "StandartCuts";
            this.DisplayName = "StandardCuts";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        /// <summary>
        /// Refresh tab images state dependence of settings state
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "StandartCuts";
                // As in the other cut tabs, TopLongest and NoSorting add TL or NS, and other rules
                // add nothing.
                if (settings.PositioningRule == DimensionPositioningRules.TopLongest)
                {
                    image += "TL";
                }
                else
                 if (settings.PositioningRule == DimensionPositioningRules.NoSorting)
                {
                    image += "NS";
                }

                // Joining standard with non-standard cuts takes precedence: when on, JALL is
                // appended and JoinStandartCuts is not read, so TopLongest with both flags on
                // gives StandartCutsTLJALL.png. A lone J is only possible when it is off.
                if (settings.JoinStandartAndNonStandartCuts)
                {
                    image += "JALL";
                }
                else
                {
                    if (settings.JoinStandartCuts)
                    {
                        image += "J";
                    }
                }
                image += ".png";
                // Failures are swallowed before this line, so the inner image keeps its last
                // value.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + image;
            }

            catch { }
        }

    }
}
