/*
 * Tab provider for the Split Dimensions on Equality tab; its refresh shows one of two inner images
 * depending on whether splitting on equality is turned on.
 */
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Split dimension on equality provider
    /// </summary>
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider() : base()
        {
            this.TAG = "MESlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        /// <summary>
        /// Refresh tab images
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "JointDimensions";
                // When SplitDimensionsOnEquality is true the image is JointDimensionsJ.png,
                // otherwise JointDimensions.png; if MainElementSplitOnEquality is null, the
                // exception is swallowed and the previous inner image stays.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {
                    image += "J";
                }

                image += ".png";
                TabInnerImage= @"..\Resources\Images\SM\Tabs\" + image;
            }

            catch { }
        }

    }
}
