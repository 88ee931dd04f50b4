/*
 * Tab provider for the non-standard cuts tab; its refresh builds the inner image name from the
 * shared positioning rule and the join-non-standard-cuts flag.
 */
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Non standart cut settings
    /// </summary>
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NonStandartCutsTabProvider() : base()
        {
            this.TAG = "NonStandartCuts";
            this.DisplayName = "NonStandardCuts";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// Update tab images dependence of tab settings
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "NonStandartCuts";
                // The rule suffix comes first and the join suffix after it, so TopLongest with
                // joining on gives NonStandartCutsTLJ.png; a rule other than TopLongest or
                // NoSorting adds no rule suffix.
                if (settings.PositioningRule == DimensionPositioningRules.TopLongest)
                {
                    image += "TL";
                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoSorting)
                {
                    image += "NS";
                }
                if (settings.JoinNonStandartCuts)
                {
                    image += "J";
                }
                image +=  ".png";
                // Any exception while reading settings is swallowed before this assignment,
                // leaving the previous inner image in place.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + image;
            }

            catch { }
        }

    }
}
