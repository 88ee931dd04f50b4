/*
 * Tab provider for the Dimensioning Priority & Notes node. Unlike the other providers, its refresh
 * changes the outer side image rather than the inner one, picking a suffix from whichever priority
 * entry is selected.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Provider for dimension priorities settings 
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider() : base()
        {
            this.TAG = "DimensioningPriority";
            this.DisplayName = "Dimensioning Priority and Notes";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            // Both images are set here, so the inner image keeps this fixed value;
            // RefreshTabImages only replaces the outer one.
            this.TabInnerImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        /// <summary>
        /// Refresh tab images state dependence of tab state
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "DimensionPrioritySide";
                // The inner try lets a failure while reading the selection fall through to the
                // assignment below with the bare base name, so the side image resets to
                // DimensionPrioritySide.png instead of keeping its previous value.
                try
                {
                    // Find returns the first entry with IsSelected set; if none is selected,
                    // variant is null and no suffix is added.
                    var variant = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (variant != null)
                    {
                        var type = variant.Item;

                        switch (type)
                        {
                            // HE and HEB share the HE suffix, so both give
                            // DimensionPrioritySideHE.png.
                            case DimensionableItemType.HE:
                            case DimensionableItemType.HEB:
                                image = image + "HE";
                                break;
                            case DimensionableItemType.OO:
                                image = image + "OO";
                                break;
                            case DimensionableItemType.HH:
                                image = image + "HH";
                                break;
                            case DimensionableItemType.TD:
                                image = image + "TD";
                                break;
                            case DimensionableItemType.SC:
                                image = image + "SC";
                                break;
                            case DimensionableItemType.NC:
                                image = image + "NC";
                                break;
                            case DimensionableItemType.PC:
                                image = image + "PC";
                                break;
                            case DimensionableItemType.RB:
                                image = image + "RB";
                                break;
                            case DimensionableItemType.WS:
                                image = image + "WS";
                                break;

                            // Any other item type adds no suffix and falls back to the base side
                            // image.
                            default:
                                break;
                        } 
                    }
                }
                catch { }
                // Unlike the inner images of the other providers, this path is a full pack URI
                // into the assembly's TabSide image folder.
                TabOutterImage ="pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\"+ image + ".png";
            }

            catch { }
        }

    }
}
