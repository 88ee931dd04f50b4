/*
 * View model for the Smart Assemblies settings tree window. It takes a shared settings object,
 * builds four tree nodes with their tab providers, and keeps the tab images in step with the
 * settings. Changes on the settings object and several of its child objects are routed to
 * SettingsChangeed, which calls each provider's RefreshTabImages through reflection. The settings
 * must be assigned before the tree is built, because building ends with one refresh that reads
 * SAS.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DorreTro.Revit.FramingExtensions4D.Forms.Providers;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using DorreTro.Wpf.Extensions.ObservableCollections;
using System.ComponentModel;

namespace DorreTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// View model for general data tree
    /// </summary>
    public class SmartAssembliesTreeWindowVM : CommonControls.UI.TreeConfiguration.Classes.TreeWindowVM
    {
        public Document ProjectDocument { get; set; }
        //  Config
        public SmartAssembliesSettingsVM SAS
        {
            get
            {
                return _sas;
            }
            set
            {
                // Assigning a new object does not move the event subscriptions made in the
                // constructor: refreshes read the new object but are only triggered by changes to
                // the original one.
                _sas = value;
            }
        }

        SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        /// <summary>
        /// constructor
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, Prism.Events.IEventAggregator eventAggregator = null) : base(sas)
        {
            // The event aggregator is stored on the settings object itself, and is null when the
            // caller passes none.
            sas._eventAggregator = eventAggregator;
            _sas = sas;

            // Each subscription below routes a change to SettingsChangeed, which refreshes every
            // tab image, not just the affected tab.
            _sas.PropertyChanged += SettingsChangeed;
            // A failure while subscribing to item changes of the priorities collection is
            // swallowed, so construction continues without that subscription.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }

            // This handler belongs to the visibility object itself, so its changes are not routed
            // to this window's refresh.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;

            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only entries present now get a handler; entries added to the list later do not
            // trigger a refresh.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed; 
            // Must run after _sas is set, since it ends by calling SettingsChangeed, which passes
            // SAS to every provider.
            TestInit();
        }
        /// <summary>
        /// Builds the four nodes in display order: Main Element Geometry with six tabs, then Smart
        /// Dimensions, Dimensioning Priority &amp; Notes and Note Positioning, each with one tab.
        /// </summary>
        void TestInit()
        {
            CommonDimensioningInViewTabProvider commonGeometryTabProvider = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimensioningRuleTabProvider = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStandartCuttCutsTabProvider = new NonStandartCutsTabProvider();
            StandartCutsTabProvider standartCutsTabProvider = new StandartCutsTabProvider();
            OpeningsTabProvider openingsTabProvider = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider meInEqualityTabProvider = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider smartDimensioningTabProvider = new SmartDimensioningTabProvider();
            //mainElementGeometryNode
            string mainElementGeometryTabName = "Main Element Geometry";
            ObservableCollectionEx<ITreeViewTabProvider> mainGeometryTabProviders = new ObservableCollectionEx<ITreeViewTabProvider>();
            mainGeometryTabProviders.Add(commonGeometryTabProvider);
            mainGeometryTabProviders.Add(dimensioningRuleTabProvider);
            mainGeometryTabProviders.Add(nonStandartCuttCutsTabProvider);
            mainGeometryTabProviders.Add(standartCutsTabProvider);
            mainGeometryTabProviders.Add(openingsTabProvider);
            mainGeometryTabProviders.Add(meInEqualityTabProvider);

            TreeViewNodeProvider mainGeometryNode = new TreeViewNodeProvider(mainElementGeometryTabName, mainGeometryTabProviders, "MainElementGeometry");
            mainGeometryNode.ImageResourceName = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            //smartDimensionsNode
            string smartDimensionsTabName = "Smart Dimensions";
            ObservableCollectionEx<ITreeViewTabProvider> smartDimensionsTabProviders = new ObservableCollectionEx<ITreeViewTabProvider>();
            smartDimensionsTabProviders.Add(smartDimensioningTabProvider);

            TreeViewNodeProvider smartDimensionsNode = new TreeViewNodeProvider(smartDimensionsTabName, smartDimensionsTabProviders, "SmartDimensions");
            smartDimensionsNode.ImageResourceName = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
            // Nodes are added to TreeNodes only after their providers are attached, so the final
            // refresh reaches every tab.
            TreeNodes.Add(mainGeometryNode);
            TreeNodes.Add(smartDimensionsNode);

            DimensionPriorityTabProvider dimensionPriorityTabProvider = new DimensionPriorityTabProvider();
            string dimensioningPriorityTabName = "Dimensioning Priority & Notes";
            ObservableCollectionEx<ITreeViewTabProvider> dimensionPriorityTabProviders = new ObservableCollectionEx<ITreeViewTabProvider>();
            dimensionPriorityTabProviders.Add(dimensionPriorityTabProvider);

            TreeViewNodeProvider dimensionPrioritysNode = new TreeViewNodeProvider(dimensioningPriorityTabName, dimensionPriorityTabProviders, "DimPriority");
            dimensionPrioritysNode.ImageResourceName = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            TreeNodes.Add(dimensionPrioritysNode);

            NotePositioningTabProvider notePositioningTabProvider = new NotePositioningTabProvider();
            string notePositioningTabName = "Note Positioning";
            ObservableCollectionEx<ITreeViewTabProvider> notePositioningTabProviders = new ObservableCollectionEx<ITreeViewTabProvider>();
            notePositioningTabProviders.Add(notePositioningTabProvider);
            TreeViewNodeProvider notePositioningNode = new TreeViewNodeProvider(notePositioningTabName, notePositioningTabProviders, "DimPriority");
            notePositioningNode.ImageResourceName = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            TreeNodes.Add(notePositioningNode);
            // Initial refresh with null sender and arguments, which SettingsChangeed ignores, so
            // the images match the settings before any change occurs.
            SettingsChangeed(null, null);


        }




        /// <summary>
        /// Walks every tab of every node, looks up a public RefreshTabImages method by name and
        /// passes SAS as the sole argument; sender and event arguments are never read.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var treeNode in TreeNodes)
                {
                    foreach (var tabProvider in treeNode.TabsProvider)
                    {
                        try
                        {

                            // Providers without such a method are skipped by the null check, and
                            // an exception from one lookup or call is caught here so the remaining
                            // tabs still refresh.
                            tabProvider.GetType().GetMethod("RefreshTabImages")?.Invoke(tabProvider, new object[] { SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
    }
}
