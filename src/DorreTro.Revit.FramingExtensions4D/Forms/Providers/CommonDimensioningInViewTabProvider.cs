/*
 * Tab provider for the common dimensioning settings of the Main Element Geometry node. The tree
 * window view model calls RefreshTabImages whenever the settings change, and this provider then
 * rebuilds its inner tab image name from the front, side and back priority flags.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.Info;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.CommonControls.UI.UserInterfaceRelated;
using DorreTro.CommonControls.UI.UserInterfaceRelated.Menus;
using DorreTro.Utilities.List;
using DorreTro.Utilities.Math;
using Prism.Mvvm;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Tab provider to hold a common settings
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider() : base()
        {
            // TAG identifies this tab. The side image is a fixed pack URI, while the inner image
            // is only set by RefreshTabImages.
            this.TAG = "CommonDimensioningInView";
            this.DisplayName = "Common Dimensioning in View";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        /// <summary>
        /// Refresh tab images state dependence of tab settings
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The suffix letters are appended in the fixed order F, S, B. With front and back
                // set but not side, the result is CommonDimensioningFB.png; with none set, it is
                // CommonDimensioning.png.
                string image = "CommonDimensioning";

                if (settings.MainElementPriorities.Front())
                {
                    image = image + "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    image = image + "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    image = image + "B";
                }
                image = image + ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }

            catch { }
        }
    }
}
