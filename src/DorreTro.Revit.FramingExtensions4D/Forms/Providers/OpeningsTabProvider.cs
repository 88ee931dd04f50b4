/*
 * Tab provider for the Openings tab; its refresh appends suffixes for the positioning rule, the
 * join-openings flag and the opening size threshold, in that order.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using System.Windows;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Openings tab provider 
    /// </summary>
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider() : base()
        {
            this.TAG = "Openings";
            this.DisplayName = "Openings";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        /// <summary>
        /// Refresh tab images depends o current tab give settings
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "Openings";
                // TopLongest adds TL, NoSorting adds NS, and other rules add nothing.
                if (settings.PositioningRule == DimensionPositioningRules.TopLongest)
                {
                    image += "TL";
                }
                else
                 if (settings.PositioningRule == DimensionPositioningRules.NoSorting)
                {
                    image += "NS";
                }
                if (settings.JoinOpeningsInOneLine)
                {
                    image += "J";
                }
                // Once this line is reached, exactly one of DO or DC is appended. A threshold of 5
                // gives DO and 4 gives DC, so NoSorting, joined, threshold 5 yields
                // OpeningsNSJDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {
                    image += "DO";
                }
                else
                {
                    image += "DC";
                }
                image += ".png";
                // Exceptions while building the name are swallowed, keeping the earlier inner
                // image.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + image;
            }

            catch { }
        }

    }
}
