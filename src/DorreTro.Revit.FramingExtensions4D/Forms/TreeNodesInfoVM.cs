/*
 * Builds the captions, tree icons, preview-image keys and visibility flags for the nodes of a
 * framing settings tree, with one TreeNodeInfoVM per node. Static factories produce presets per
 * host (floor, roof) and per configuration (log, nailer, siding, vertical siding, batten), and
 * several of them start from another preset and override parts of it. The (FrameHostType,
 * material) constructor copies a floor or roof preset into itself through SetTo. A filled instance
 * is then pushed onto the live tree tabs, matched by TAG. Its Ct and Ft pick preview keys for stud
 * types, and SetTabNames relabels the rule-parameter providers inside each tab.
 */
using Autodesk.Revit.DB.Structure;
using DorreTro.Revit.FramingExtensions4D.Classes.DataClasses;
using DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;
using DorreTro.Revit.FramingExtensions4D.Forms.RP;
using DorreTro.Wpf.Extensions.ObservableCollections;
using System;

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
namespace DorreTro.Revit.FramingExtensions4D.Forms
{
  /// <summary>
  /// Holds one node description per tree entry, plus the host and configuration they were built
  /// for. Instances are built by the constructors and the static factories, and nodes are
  /// reassigned as a whole only through SetTo.
  /// </summary>
  public class TreeNodesInfoVM
  {
    /// <summary>
    /// Host of the preset. GetPreviewImage only checks whether it is WallFrame, and for non-wall
    /// hosts the main constructor ends with the value copied from the floor or roof preset.
    /// </summary>
    private FrameHostType _ft = FrameHostType.FloorFrame;
    /// <summary>
    /// Configuration type. It keeps the enum's default value until a factory or SetTo assigns it,
    /// and GetPreviewImage and SetTabNames read it to choose the key prefix and the tab names.
    /// </summary>
    private Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct;
    /// <summary>
    /// Each initializer builds a fresh node from a localized caption, a WPF pack URI into this
    /// assembly's Tree image folder, and two string keys. Initializers run before any constructor
    /// body, so every instance starts from these wall defaults and the factories overwrite only
    /// what differs.
    /// </summary>
    private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
    /// <summary>
    /// This literal caption never survives construction: the parameterless constructor always
    /// replaces it with a caption built from GLOBAL_STATE.
    /// </summary>
    private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
    private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");
    private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
    private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
    private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
    private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
    private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
    private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
    private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
    private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
    /// <summary>
    /// Nogging2 starts with the same Noging.png icon as Nogging. The main constructor swaps both
    /// icons for steel material, and again for floor and roof hosts.
    /// </summary>
    private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
    private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
    private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
    private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
    private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
    /// <summary>
    /// DetailsOnStud starts with the vertical-holes icon. The floor and roof presets give it
    /// DetailsOnHorizontal.png instead.
    /// </summary>
    private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
    private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
    private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
    private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

    public FrameHostType Ft
    {
      get
      {
        return this._ft;
      }
      set
      {
        this._ft = value;
      }
    }

    /// <summary>
    /// Read by GetPreviewImage to pick a key prefix and passed to GetTabName by SetTabNames, so it
    /// must be set before either is called.
    /// </summary>
    public Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
    {
      get
      {
        return this.ct;
      }
      set
      {
        this.ct = value;
      }
    }

    /// <summary>
    /// The node properties are plain get/set. SetTo(TreeNodesInfoVM) replaces whole nodes through
    /// these setters, while the factories only change members of the nodes they already hold.
    /// </summary>
    public TreeNodeInfoVM CommonSettings
    {
      get
      {
        return this._commonSettings;
      }
      set
      {
        this._commonSettings = value;
      }
    }

    public TreeNodeInfoVM WallFraming
    {
      get
      {
        return this._wallFraming;
      }
      set
      {
        this._wallFraming = value;
      }
    }

    public TreeNodeInfoVM WindowFraming
    {
      get
      {
        return this._windowFraming;
      }
      set
      {
        this._windowFraming = value;
      }
    }

    public TreeNodeInfoVM DoorFraming
    {
      get
      {
        return this._doorFraming;
      }
      set
      {
        this._doorFraming = value;
      }
    }

    public TreeNodeInfoVM OpeningFraming
    {
      get
      {
        return this._openingFraming;
      }
      set
      {
        this._openingFraming = value;
      }
    }

    public TreeNodeInfoVM LConnection
    {
      get
      {
        return this._lConnection;
      }
      set
      {
        this._lConnection = value;
      }
    }

    public TreeNodeInfoVM TConnection
    {
      get
      {
        return this._tConnection;
      }
      set
      {
        this._tConnection = value;
      }
    }

    public TreeNodeInfoVM FConnection
    {
      get
      {
        return this._fConnection;
      }
      set
      {
        this._fConnection = value;
      }
    }

    public TreeNodeInfoVM VConnection
    {
      get
      {
        return this._vConnection;
      }
      set
      {
        this._vConnection = value;
      }
    }

    public TreeNodeInfoVM Ridge
    {
      get
      {
        return this._ridge;
      }
      set
      {
        this._ridge = value;
      }
    }

    /// <summary>
    /// This node is applied to tabs tagged Nogging and also to tabs tagged Bridging. The main
    /// constructor restyles it for steel material.
    /// </summary>
    public TreeNodeInfoVM Nogging
    {
      get
      {
        return this._nogging;
      }
      set
      {
        this._nogging = value;
      }
    }

    /// <summary>
    /// Applied to tabs tagged Nogging2 and also to tabs tagged Bridging2.
    /// </summary>
    public TreeNodeInfoVM Nogging2
    {
      get
      {
        return this._nogging2;
      }
      set
      {
        this._nogging2 = value;
      }
    }

    public TreeNodeInfoVM VerticalNogging
    {
      get
      {
        return this._verticalNogging;
      }
      set
      {
        this._verticalNogging = value;
      }
    }

    public TreeNodeInfoVM CutOpenings
    {
      get
      {
        return this._cutOpenings;
      }
      set
      {
        this._cutOpenings = value;
      }
    }

    public TreeNodeInfoVM HorAdditionalElements
    {
      get
      {
        return this._horAdditionalElements;
      }
      set
      {
        this._horAdditionalElements = value;
      }
    }

    /// <summary>
    /// Applied to tabs tagged VerHoleElements, which is not the property name.
    /// </summary>
    public TreeNodeInfoVM VertHolesElements
    {
      get
      {
        return this._vertHolesElements;
      }
      set
      {
        this._vertHolesElements = value;
      }
    }

    public TreeNodeInfoVM DetailsOnStud
    {
      get
      {
        return this._detailsOnStud;
      }
      set
      {
        this._detailsOnStud = value;
      }
    }

    public TreeNodeInfoVM DetailsOnHorElements
    {
      get
      {
        return this._detailsOnHorElements;
      }
      set
      {
        this._detailsOnHorElements = value;
      }
    }

    public TreeNodeInfoVM VerAdditionalElements
    {
      get
      {
        return this._verAdditionalElements;
      }
      set
      {
        this._verAdditionalElements = value;
      }
    }

    public TreeNodeInfoVM Brace
    {
      get
      {
        return this._brace;
      }
      set
      {
        this._brace = value;
      }
    }

    /// <summary>
    /// Builds the tree description for a host and material in four steps. The parameterless
    /// constructor runs first, non-wall hosts then load the floor or roof preset, steel gets
    /// bridging icons, and floor and roof hosts finally take host-folder nogging icons. For
    /// example, RoofFrame with Steel ends with Tree\RoofFrame\Noging.png on Nogging, because the
    /// host-folder step runs after the steel step and overwrites its Bridging.png.
    /// </summary>
    public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
      : this()
    {
      // Set before the preset copy. For non-wall hosts SetTo then overwrites it with the preset's
      // own Ft, which is RoofFrame or FloorFrame.
      this.Ft = ft;
      if (ft != FrameHostType.WallFrame)
      {
        // Only RoofFrame takes the roof preset; every other non-wall host takes the floor preset.
        // SetTo copies the preset's Ct, Ft and all node properties into this instance.
        if (ft == FrameHostType.RoofFrame)
          TreeNodesInfoVM.GetRoofInfo().SetTo(this);
        else
          TreeNodesInfoVM.GetFloorInfo().SetTo(this);
      }
      // Steel restyles both nogging nodes with the Bridging icon. Nogging also gets the Bridging
      // preview key, and both keep the Nogging TAG. On a wall host these stay the final icons.
      if (mt == StructuralMaterialType.Steel)
      {
        this._nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
        this._nogging.TAG = "Nogging";
        this._nogging.PreviewResourceImage = "Bridging";
        this._nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
        this._nogging2.TAG = "Nogging";
      }
      // This assignment sits outside the steel check, so it runs for every material and host. For
      // floor and roof it replaces whatever prefixed preview key the preset gave Nogging2.
      this._nogging2.PreviewResourceImage = "Bridging";
      // Wall hosts stop here, keeping the field-default or steel nogging icons.
      if (ft == FrameHostType.WallFrame)
        return;
      // The enum name picks the sub-folder. For example, RoofFrame gives Tree\RoofFrame\Noging.png
      // and Tree\RoofFrame\ContinuousNoging.png. These match the preset paths and replace any
      // steel Bridging.png icons.
      string hostFolder = ft.ToString();
      this._nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostFolder + "\\Noging.png";
      this._nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostFolder + "\\ContinuousNoging.png";
    }

    /// <summary>
    /// Sets captions from GLOBAL_STATE as it stands at construction time, so the result depends on
    /// the current host and tool state. Every factory and the other constructor pass through here.
    /// </summary>
    public TreeNodesInfoVM()
    {
      // The wall framing caption is the GLOBAL_STATE host string, a space, then the localized
      // Framing caption.
      this._wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
      // Roof replaces that host-based caption with a roof-specific key.
      if (GLOBAL_STATE.IsRoof())
        this._wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
      // Reassigns the connection captions. For F this uses the globalCaptionFConnection key
      // instead of the initializer's globalCaptionFreeEndConnection, so the constructor's key is
      // the one shown.
      this.LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
      this.TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
      this.VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
      this.FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
    }

    /// <summary>
    /// Wood floor preset with FloorFrame folder icons, floor caption keys, floor visibility and
    /// Floor-prefixed preview keys. The main constructor copies it into itself for every non-wall
    /// host except roof.
    /// </summary>
    public static TreeNodesInfoVM GetFloorInfo()
    {
      // Built through the parameterless constructor, so no material-specific icons are involved
      // and the wall defaults are the starting point.
      TreeNodesInfoVM floorInfo = new TreeNodesInfoVM();
      floorInfo.Ft = FrameHostType.FloorFrame;
      floorInfo.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
      // Every node's icon points at the FloorFrame folder. DetailsOnStud and DetailsOnHorElements
      // share DetailsOnHorizontal.png, and Nogging2 and VerticalNogging share
      // ContinuousNoging.png.
      floorInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
      floorInfo.WallFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
      floorInfo.WindowFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
      floorInfo.DoorFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
      floorInfo.OpeningFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
      floorInfo.LConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
      floorInfo.TConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
      floorInfo.FConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
      floorInfo.VConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
      floorInfo.Ridge.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
      floorInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
      floorInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
      floorInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
      floorInfo.Brace.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
      floorInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
      floorInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
      floorInfo.CutOpenings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
      floorInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
      floorInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
      floorInfo.VertHolesElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
      // CommonSettings gets its full key here and is therefore left out of the prefixing below.
      floorInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
      // Floor-specific caption keys replace the wall captions of the details, holes and
      // cut-openings nodes. The additional-stud caption is read again with the same key its
      // initializer used.
      floorInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
      floorInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
      floorInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
      floorInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
      floorInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
      // Floor layout: window and ridge nodes are shown, and the door, L, T and V connection nodes
      // are hidden. The free-end and remaining nodes keep whatever visibility TreeNodeInfoVM gave
      // them.
      floorInfo.WindowFraming.IsVisible = true;
      floorInfo.DoorFraming.IsVisible = false;
      floorInfo.Ridge.IsVisible = true;
      floorInfo.LConnection.IsVisible = false;
      floorInfo.TConnection.IsVisible = false;
      floorInfo.VConnection.IsVisible = false;
      floorInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
      // Prepends Floor to each existing preview key, so a key K becomes FloorK. Running this on an
      // already-prefixed node would give FloorFloorK, which is why CommonSettings was set outright
      // instead.
      string prefix = "Floor";
      floorInfo.WallFraming.PreviewResourceImage = prefix + floorInfo.WallFraming.PreviewResourceImage;
      floorInfo.WindowFraming.PreviewResourceImage = prefix + floorInfo.WindowFraming.PreviewResourceImage;
      floorInfo.DoorFraming.PreviewResourceImage = prefix + floorInfo.DoorFraming.PreviewResourceImage;
      floorInfo.OpeningFraming.PreviewResourceImage = prefix + floorInfo.OpeningFraming.PreviewResourceImage;
      floorInfo.LConnection.PreviewResourceImage = prefix + floorInfo.LConnection.PreviewResourceImage;
      floorInfo.TConnection.PreviewResourceImage = prefix + floorInfo.TConnection.PreviewResourceImage;
      floorInfo.FConnection.PreviewResourceImage = prefix + floorInfo.FConnection.PreviewResourceImage;
      floorInfo.VConnection.PreviewResourceImage = prefix + floorInfo.VConnection.PreviewResourceImage;
      floorInfo.Ridge.PreviewResourceImage = prefix + floorInfo.Ridge.PreviewResourceImage;
      floorInfo.Nogging.PreviewResourceImage = prefix + floorInfo.Nogging.PreviewResourceImage;
      floorInfo.Nogging2.PreviewResourceImage = prefix + floorInfo.Nogging2.PreviewResourceImage;
      floorInfo.VerticalNogging.PreviewResourceImage = prefix + floorInfo.VerticalNogging.PreviewResourceImage;
      // Brace is assigned its own value, so the brace preview key keeps no Floor prefix. The
      // cut-openings, additional-element, holes and details nodes are not prefixed either.
      floorInfo.Brace.PreviewResourceImage = floorInfo.Brace.PreviewResourceImage;
      return floorInfo;
    }

    /// <summary>
    /// Same sequence as GetFloorInfo, but with RoofFrame, the RoofFrame icon folder and a Roof
    /// prefix. The caption keys are the Floor ones, so floor and roof trees share captions and
    /// differ only in icons, preview keys and Ft.
    /// </summary>
    public static TreeNodesInfoVM GetRoofInfo()
    {
      TreeNodesInfoVM roofInfo = new TreeNodesInfoVM();
      roofInfo.Ft = FrameHostType.RoofFrame;
      roofInfo.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
      roofInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
      roofInfo.WallFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
      roofInfo.WindowFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
      roofInfo.DoorFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
      roofInfo.OpeningFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
      roofInfo.LConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
      roofInfo.TConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
      roofInfo.FConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
      roofInfo.VConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
      roofInfo.Ridge.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
      roofInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
      roofInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
      roofInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
      roofInfo.Brace.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
      roofInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
      roofInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
      roofInfo.CutOpenings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
      roofInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
      roofInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
      roofInfo.VertHolesElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
      roofInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
      roofInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
      roofInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
      roofInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
      roofInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
      roofInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
      roofInfo.WindowFraming.IsVisible = true;
      roofInfo.DoorFraming.IsVisible = false;
      roofInfo.Ridge.IsVisible = true;
      roofInfo.LConnection.IsVisible = false;
      roofInfo.TConnection.IsVisible = false;
      roofInfo.VConnection.IsVisible = false;
      // The ridge caption uses the floor key here as well.
      roofInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
      // A preview key K becomes RoofK. As in the floor preset, Brace is reassigned to itself and
      // stays unprefixed.
      string prefix = "Roof";
      roofInfo.WallFraming.PreviewResourceImage = prefix + roofInfo.WallFraming.PreviewResourceImage;
      roofInfo.WindowFraming.PreviewResourceImage = prefix + roofInfo.WindowFraming.PreviewResourceImage;
      roofInfo.DoorFraming.PreviewResourceImage = prefix + roofInfo.DoorFraming.PreviewResourceImage;
      roofInfo.OpeningFraming.PreviewResourceImage = prefix + roofInfo.OpeningFraming.PreviewResourceImage;
      roofInfo.LConnection.PreviewResourceImage = prefix + roofInfo.LConnection.PreviewResourceImage;
      roofInfo.TConnection.PreviewResourceImage = prefix + roofInfo.TConnection.PreviewResourceImage;
      roofInfo.FConnection.PreviewResourceImage = prefix + roofInfo.FConnection.PreviewResourceImage;
      roofInfo.VConnection.PreviewResourceImage = prefix + roofInfo.VConnection.PreviewResourceImage;
      roofInfo.Ridge.PreviewResourceImage = prefix + roofInfo.Ridge.PreviewResourceImage;
      roofInfo.Nogging.PreviewResourceImage = prefix + roofInfo.Nogging.PreviewResourceImage;
      roofInfo.Nogging2.PreviewResourceImage = prefix + roofInfo.Nogging2.PreviewResourceImage;
      roofInfo.VerticalNogging.PreviewResourceImage = prefix + roofInfo.VerticalNogging.PreviewResourceImage;
      roofInfo.Brace.PreviewResourceImage = roofInfo.Brace.PreviewResourceImage;
      return roofInfo;
    }

    /// <summary>
    /// Wood-log preset for a wall host. It is built through the main constructor with WallFrame and
    /// the default Wood material, so no floor or roof preset is copied and the host-folder icons
    /// are never applied. It then points most icons at Tree\Log and most preview keys at
    /// LogOpeningFrame. GetSidingInfo starts from this result, so changes here also reach the
    /// siding, vertical-siding and batten presets.
    /// </summary>
    public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
    {
      // The nogging nodes come back with their default Noging.png icons and a Bridging preview key
      // on Nogging2; both are overwritten below.
      TreeNodesInfoVM logInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
      logInfo.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;
      logInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
      logInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
      logInfo.WallFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
      logInfo.WindowFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
      logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
      logInfo.DoorFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
      logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
      logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
      logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
      logInfo.LConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
      logInfo.TConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
      logInfo.FConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
      logInfo.VConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
      logInfo.Ridge.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
      logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
      logInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
      logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
      logInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
      logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
      logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
      // A literal caption, not a localization key. GetSidingInfo replaces it with a localized one.
      logInfo.Nogging.DisplayName = "Wood Log";
      logInfo.Brace.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
      // Log walls hide the brace, ridge, cut-openings, holes and details nodes. They show all four
      // connection kinds and both additional-element nodes.
      logInfo.Brace.IsVisible = false;
      logInfo.Ridge.IsVisible = false;
      logInfo.LConnection.IsVisible = true;
      logInfo.TConnection.IsVisible = true;
      logInfo.VConnection.IsVisible = true;
      logInfo.FConnection.IsVisible = true;
      logInfo.CutOpenings.IsVisible = false;
      logInfo.HorAdditionalElements.IsVisible = true;
      logInfo.DetailsOnStud.IsVisible = false;
      logInfo.VerAdditionalElements.IsVisible = true;
      logInfo.VertHolesElements.IsVisible = false;
      logInfo.DetailsOnHorElements.IsVisible = false;
      // This replaces the LogOpeningFrame key the door node received above; the last assignment is
      // the one kept.
      logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
      logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
      logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
      logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
      logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
      // A second assignment to Nogging2's icon. The Log\Noging.png set earlier is replaced by the
      // shared Tree\Noging.png, which is the value callers see.
      logInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
      return logInfo;
    }

    /// <summary>
    /// Nailer preset for a wall host, using Tree\Nail icons. Unlike the other factories, the
    /// configuration type comes from the caller's cf. Preview keys other than CommonSettings keep
    /// what the wall constructor gave them.
    /// </summary>
    public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Classes.DataClasses.DefaultConfig.Config.ConfigurationType cf)
    {
      TreeNodesInfoVM nailerInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
      nailerInfo.Ct = cf;
      nailerInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
      nailerInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
      nailerInfo.WallFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
      nailerInfo.WindowFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
      nailerInfo.DoorFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
      nailerInfo.OpeningFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
      nailerInfo.LConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
      nailerInfo.TConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
      nailerInfo.FConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
      nailerInfo.VConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
      nailerInfo.Ridge.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
      nailerInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
      nailerInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
      nailerInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
      nailerInfo.Brace.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
      nailerInfo.Brace.IsVisible = false;
      // Hidden only when the concrete tool is active and OPEN_ALL_TREE is off; see
      // IsConcreteVisible.
      nailerInfo.Nogging.IsVisible = TreeNodesInfoVM.IsHorizontalNoggingVisible(nailerInfo.Ct);
      nailerInfo.Nogging2.IsVisible = true;
      nailerInfo.TConnection.IsVisible = false;
      nailerInfo.DetailsOnStud.IsVisible = false;
      nailerInfo.CutOpenings.IsVisible = false;
      nailerInfo.HorAdditionalElements.IsVisible = true;
      nailerInfo.VerAdditionalElements.IsVisible = true;
      nailerInfo.VertHolesElements.IsVisible = false;
      nailerInfo.DetailsOnHorElements.IsVisible = false;
      // This later assignment overrides the false set above, so the T-connection node ends up
      // shown in nailer trees.
      nailerInfo.TConnection.IsVisible = true;
      return nailerInfo;
    }

    /// <summary>
    /// Vertical-siding preset built on GetSidingInfo. It keeps that method's host-specific
    /// visibility, then replaces Ct, several preview keys and three icons. For floor and roof hosts
    /// these replacements also overwrite the flooring choices. For example, the CommonSettings icon
    /// becomes VerticalSiding\VerticalNoging.png for any host.
    /// </summary>
    public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
    {
      TreeNodesInfoVM sidingInfo = TreeNodesInfoVM.GetSidingInfo(ft);
      // VerticalSiding makes GetPreviewImage use the VerticalSiding prefix.
      sidingInfo.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
      sidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
      sidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
      sidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
      sidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
      sidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
      sidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
      sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
      sidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
      sidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
      // VerticalNogging's icon is assigned twice. The second path,
      // VerticalSiding\VerticalNoging.png, is the one kept.
      sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
      sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
      sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
      return sidingInfo;
    }

    /// <summary>
    /// Siding preset built on the log preset. Wall hosts keep the log layout with siding captions
    /// and VerticalSiding icons. Floor and roof hosts switch to icons from a Floor_Flooring or
    /// Roof_Flooring folder with flooring captions. A shared tail then sets the cut-opening, ridge,
    /// additional-element, brace and details nodes for both kinds of host.
    /// </summary>
    public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
    {
      TreeNodesInfoVM logInfo = TreeNodesInfoVM.GetLogInfo(ft);
      // Replaces the WoodLog type set by GetLogInfo. GetPreviewImage still uses the Log prefix,
      // because Siding and WoodLog share that case.
      logInfo.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
      logInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
      // For floor and roof this caption is replaced again in the branch below by the
      // transverse-flooring key.
      logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
      logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
      // Applies to any non-wall host. Only RoofFrame maps to Roof, and every other value maps to
      // Floor; for example, FloorFrame reads icons from Tree\Floor_Flooring.
      if (ft != FrameHostType.WallFrame)
      {
        string hostName = "Floor";
        if (ft == FrameHostType.RoofFrame)
          hostName = "Roof";
        logInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Common_Settings.png";
        logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
        logInfo.WallFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Wall_Framing.png";
        logInfo.WindowFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Window_Framing.png";
        logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
        logInfo.DoorFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Door_Framing.png";
        logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
        logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Opening_Framing.png";
        logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
        logInfo.LConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\L_Connections.png";
        logInfo.TConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\T_Connections.png";
        logInfo.FConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Free_End_Connection.png";
        logInfo.VConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\V_Connections.png";
        logInfo.Ridge.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Ridge.png";
        logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
        logInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Common_Settings.png";
        logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
        logInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Common_Settings.png";
        logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
        logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\FLFlooring.png";
        // A literal caption, not a localization key.
        logInfo.Nogging2.DisplayName = "Flooring";
        logInfo.Brace.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Bracing.png";
        logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
        logInfo.WallFraming.IsVisible = true;
        logInfo.WindowFraming.IsVisible = true;
        logInfo.DoorFraming.IsVisible = false;
        logInfo.LConnection.IsVisible = false;
        logInfo.FConnection.IsVisible = true;
        // Ridge and horizontal nogging are shown unless the concrete tool is active with
        // OPEN_ALL_TREE off. Ridge is recomputed the same way in the shared tail.
        logInfo.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(logInfo.Ct);
        logInfo.VConnection.IsVisible = false;
        logInfo.TConnection.IsVisible = false;
        logInfo.Nogging2.IsVisible = true;
        // Brace is hidden here, but the shared tail sets it again from IsBraceVisible. Outside the
        // concrete tool, the brace node therefore ends up visible.
        logInfo.Brace.IsVisible = false;
        logInfo.VerticalNogging.IsVisible = true;
        logInfo.Nogging.IsVisible = TreeNodesInfoVM.IsHorizontalNoggingVisible(logInfo.Ct);
        logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
        logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
        // These three icons come from the FloorFrame or RoofFrame folder rather than the flooring
        // folder, the same paths the floor and roof presets use.
        logInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\AddVer.png";
        logInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\AddHor.png";
        logInfo.CutOpenings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\CutOpenings.png";
      }
      else
      {
        // Wall siding uses VerticalSiding icons for vertical nogging; the Noging.png path is
        // replaced by VerticalNoging.png below. L, T and F connections are shown with
        // LogOpeningFrame previews.
        logInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
        logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
        logInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
        logInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
        logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
        logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
        logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
        logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
        logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
        logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
        logInfo.LConnection.IsVisible = true;
        logInfo.FConnection.IsVisible = true;
        logInfo.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(logInfo.Ct);
        logInfo.TConnection.IsVisible = true;
      }
      // This tail runs after either branch, so its values override anything set above, such as the
      // brace node hidden in the flooring branch.
      logInfo.CutOpenings.IsVisible = true;
      logInfo.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(logInfo.Ct);
      logInfo.HorAdditionalElements.IsVisible = true;
      logInfo.VerAdditionalElements.IsVisible = true;
      logInfo.Brace.IsVisible = TreeNodesInfoVM.IsBraceVisible(logInfo.Ct);
      // The details-on-stud, vertical-hole and details-on-horizontal nodes stay hidden in every
      // siding-based preset. GetVerticalSidingInfo and GetBattenInfo do not set them again.
      logInfo.DetailsOnStud.IsVisible = false;
      logInfo.VertHolesElements.IsVisible = false;
      logInfo.DetailsOnHorElements.IsVisible = false;
      return logInfo;
    }

    /// <summary>
    /// Ridge visibility, like brace and horizontal-nogging visibility below, is whatever
    /// IsConcreteVisible() returns for the current tool state.
    /// </summary>
    private static bool IsRidgeVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
    {
      return TreeNodesInfoVM.IsConcreteVisible();
    }

    private static bool IsBraceVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
    {
      return TreeNodesInfoVM.IsConcreteVisible();
    }

    private static bool IsHorizontalNoggingVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
    {
      return TreeNodesInfoVM.IsConcreteVisible();
    }

    /// <summary>
    /// Returns true outside the concrete tool. Inside it, nodes routed through this check are shown
    /// only when GLOBAL_SETTINGS.OPEN_ALL_TREE is set. Both values are read on each call, so
    /// presets built at different times can differ if that state changes in between.
    /// </summary>
    public static bool IsConcreteVisible()
    {
      if (GLOBAL_STATE.IsConcreteTool())
        return GLOBAL_SETTINGS.OPEN_ALL_TREE;
      return true;
    }

    /// <summary>
    /// Batten preset built on GetSidingInfo. First, all connection, opening and nogging previews
    /// become BattenOpeningFrame. Floor and roof hosts then take icons from a Floor_Batten or
    /// Roof_Batten folder with nailer captions, while wall hosts take HorizontalNailer and Log
    /// icons with localized nailer captions.
    /// </summary>
    public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
    {
      TreeNodesInfoVM sidingInfo = TreeNodesInfoVM.GetSidingInfo(ft);
      // Batting makes GetPreviewImage use the Horizontal Nailer prefix.
      sidingInfo.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;
      // This is the same key GetSidingInfo already set. Both branches below replace it, with
      // BattenWallFrame for floor and roof and HorizontalNailerWallFrame for walls.
      sidingInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
      // Both branches below replace this literal caption.
      sidingInfo.Nogging.DisplayName = "Horizontal Siding";
      sidingInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
      sidingInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
      // Only RoofFrame maps to Roof; FloorFrame and any other non-wall host read from
      // Floor_Batten.
      if (ft != FrameHostType.WallFrame)
      {
        string hostName = "Floor";
        if (ft == FrameHostType.RoofFrame)
          hostName = "Roof";
        sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Common_Settings.png";
        sidingInfo.WallFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Wall_Framing.png";
        sidingInfo.WindowFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Window_Framing.png";
        sidingInfo.DoorFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Door_Framing.png";
        sidingInfo.OpeningFraming.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Opening_Framing.png";
        sidingInfo.LConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\L_Connections.png";
        sidingInfo.TConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\T_Connections.png";
        sidingInfo.FConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Free_End_Connection.png";
        sidingInfo.VConnection.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\V_Connections.png";
        sidingInfo.Ridge.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Ridge.png";
        sidingInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Noging.png";
        sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Noging.png";
        // The vertical nogging icon is the one icon taken from the FloorFrame or RoofFrame folder
        // rather than the batten folder, for example RoofFrame\ContinuousNoging.png.
        sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\ContinuousNoging.png";
        sidingInfo.Brace.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Bracing.png";
        sidingInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
        sidingInfo.Nogging.DisplayName = "Horizontal Nailer";
        // L, T and F connection previews switch to BattenFreeEnd, while VConnection keeps
        // BattenOpeningFrame.
        sidingInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
        sidingInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
        sidingInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
        // Here L and T connections and Nogging2 are hidden, and free end, wall framing and
        // vertical nogging are shown. Window and door visibility carry over from the siding
        // preset's flooring branch.
        sidingInfo.WallFraming.IsVisible = true;
        sidingInfo.LConnection.IsVisible = false;
        sidingInfo.FConnection.IsVisible = true;
        sidingInfo.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(sidingInfo.Ct);
        sidingInfo.TConnection.IsVisible = false;
        sidingInfo.Nogging2.IsVisible = false;
        sidingInfo.VerticalNogging.IsVisible = true;
      }
      else
      {
        // Wall battens reuse the Log secondary-nogging icon.
        sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
        sidingInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
        sidingInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
        // Nogging's icon is set twice. The HorizontalNailer\Noging.png path is kept, and
        // CommonSettings shares that same icon.
        sidingInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
        sidingInfo.Nogging.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
        sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
        sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
        sidingInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
        sidingInfo.LConnection.IsVisible = true;
        sidingInfo.FConnection.IsVisible = true;
        sidingInfo.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(sidingInfo.Ct);
      }
      // Applied after both branches, so it replaces the vertical-siding or longitudinal-flooring
      // caption that GetSidingInfo set.
      sidingInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
      return sidingInfo;
    }

    /// <summary>
    /// Copies Ct, Ft and every node property from this preset into the target. The main constructor
    /// uses it to load the floor or roof preset into the instance being built.
    /// </summary>
    public void SetTo(TreeNodesInfoVM TreeInfo)
    {
      // A null target is ignored and nothing is copied.
      if (TreeInfo == null)
        return;
      TreeInfo.Ct = this.Ct;
      TreeInfo.Ft = this.Ft;
      TreeInfo.CommonSettings = this.CommonSettings;
      TreeInfo.WallFraming = this.WallFraming;
      TreeInfo.WindowFraming = this.WindowFraming;
      TreeInfo.DoorFraming = this.DoorFraming;
      TreeInfo.OpeningFraming = this.OpeningFraming;
      TreeInfo.LConnection = this.LConnection;
      TreeInfo.TConnection = this.TConnection;
      TreeInfo.FConnection = this.FConnection;
      TreeInfo.VConnection = this.VConnection;
      TreeInfo.Ridge = this.Ridge;
      TreeInfo.Nogging = this.Nogging;
      TreeInfo.Nogging2 = this.Nogging2;
      TreeInfo.VerticalNogging = this.VerticalNogging;
      TreeInfo.Brace = this.Brace;
      TreeInfo.CutOpenings = this.CutOpenings;
      TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
      TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
      TreeInfo.VertHolesElements = this.VertHolesElements;
      TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
      TreeInfo.DetailsOnStud = this.DetailsOnStud;
    }

    /// <summary>
    /// Pushes captions, icons and visibility onto the live tree tabs by matching each tab's TAG
    /// against a fixed string per node. Only the first tab with a given TAG is updated, and an
    /// absent tag yields null, which the private SetTo skips. Each lookup has its own try/catch, so
    /// an exception skips only that tag's update. Such an exception comes from a null TreeTabs, or
    /// from a null entry reached before the match, where x.TAG throws.
    /// </summary>
    internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
    {
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
      }
      catch
      {
      }
      try
      {
        // Tabs tagged Bridging and Bridging2 reuse the Nogging and Nogging2 nodes. A tree with
        // Bridging tabs instead of Nogging tabs therefore still gets those captions and icons.
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
      }
      catch
      {
      }
      try
      {
        // The tab tag VerHoleElements differs from the property name, so either side must be
        // renamed in step with the other.
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
      }
      catch
      {
      }
      try
      {
        this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Writes one node's caption and icon onto one tab. Visibility is copied only when
    /// OPEN_ALL_TREE is off; when it is on, the tab keeps its current IsVisible.
    /// </summary>
    private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
    {
      try
      {
        // A null tab returns at once. A null nodeInfo throws on DisplayName before anything is
        // written, and the catch leaves the tab unchanged.
        if (realNode == null)
          return;
        realNode.Name = nodeInfo.DisplayName;
        realNode.ImageResourceName = nodeInfo.ResourceImage;
        if (GLOBAL_SETTINGS.OPEN_ALL_TREE)
          return;
        realNode.IsVisible = nodeInfo.IsVisible;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Maps a node tag and stud type to a preview image key. Ct, and for Wood also Ft, picks a
    /// prefix; the tag then picks the window/opening, door or wall key family, and the stud type
    /// picks the part. For example, Ct Siding, tag DoorFraming and KingStud give
    /// LogDoorFraming_King_Studs.
    /// </summary>
    public string GetPreviewImage(string tag, Classes.Mark.StudType studType)
    {
      string prefix = "";
      // Configuration types not listed here, and Wood on a wall host, leave the prefix empty.
      switch (this.Ct)
      {
        case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
          prefix = "VerticalSiding";
          break;
        case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
        case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
          prefix = "Log";
          break;
        // This prefix contains a space, so keys read, for example, Horizontal
        // NailerWallFraming_Top_Plate.
        case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
          prefix = "Horizontal Nailer";
          break;
        // Any non-wall Wood host, roof included, gets the Floor prefix.
        case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
          if (this.Ft != FrameHostType.WallFrame)
          {
            prefix = "Floor";
            break;
          }
          break;
      }
      try
      {
        switch (tag)
        {
          case "OpeningFraming":
          case "WindowFraming":
            // OpeningFraming tags share the window key family. HeaderStud and TopSupportHeaderStud
            // both map to the header key.
            switch (studType)
            {
              case Classes.Mark.StudType.KingStud:
                return prefix + "WindowFraming_King_Studs";
              case Classes.Mark.StudType.SillStud:
                return prefix + "WindowFraming_Sill";
              case Classes.Mark.StudType.TrimmerStud:
                return prefix + "WindowFraming_Trimmer_Studs";
              case Classes.Mark.StudType.TopTrimmerStud:
                return prefix + "WindowFraming_Top_Trimmer_Studs";
              case Classes.Mark.StudType.BottomCripleStud:
                return prefix + "WindowFraming_Bottom_Cripple_Studs";
              case Classes.Mark.StudType.TopCrippleStud:
                return prefix + "WindowFraming_Top_Cripple_Studs";
              case Classes.Mark.StudType.BottomTrimmerStud:
                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
              case Classes.Mark.StudType.HeaderStud:
              case Classes.Mark.StudType.TopSupportHeaderStud:
                return prefix + "WindowFraming_Header";
              // Other stud types return the WindowFraming node's stored preview key as it is,
              // without this method's prefix.
              default:
                return this.WindowFraming.PreviewResourceImage;
            }
          case "DoorFraming":
            switch (studType)
            {
              case Classes.Mark.StudType.KingStud:
                return prefix + "DoorFraming_King_Studs";
              case Classes.Mark.StudType.SillStud:
                // Door sills reuse the window sill key. There are no bottom cripple or bottom
                // trimmer cases for doors, so those stud types fall to the DoorFraming node's
                // stored preview key.
                return prefix + "WindowFraming_Sill";
              case Classes.Mark.StudType.TrimmerStud:
                return prefix + "DoorFraming_Trimmer_Studs";
              case Classes.Mark.StudType.TopTrimmerStud:
                return prefix + "DoorFraming_Top_Trimmer_Studs";
              case Classes.Mark.StudType.TopCrippleStud:
                return prefix + "DoorFraming_Top_Cripple_Studs";
              case Classes.Mark.StudType.HeaderStud:
              case Classes.Mark.StudType.TopSupportHeaderStud:
                return prefix + "DoorFraming_Header";
              default:
                return this.DoorFraming.PreviewResourceImage;
            }
          // Every other tag, including null, lands here and is resolved by stud type into
          // wall-framing keys.
          default:
            switch (studType)
            {
              case Classes.Mark.StudType.TopStud:
                return prefix + "WallFraming_Top_Plate";
              case Classes.Mark.StudType.BottomStud:
                // For bottom plates the tag picks the variant. Bottom_Plate_Cut and
                // Bottom_Plate__Not_Cut (with two underscores) get their own keys, and any other
                // tag gets the plain key; for example, the Log prefix with tag Nogging gives
                // LogWallFraming_Bottom_Plate.
                switch (tag)
                {
                  case "Bottom_Plate_Cut":
                    return prefix + "WallFraming_Bottom_Plate_Cut";
                  case "Bottom_Plate__Not_Cut":
                    return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                  default:
                    return prefix + "WallFraming_Bottom_Plate";
                }
              // Nogging studs use the tag itself as the key suffix; for example, prefix Floor and
              // tag Nogging2 give FloorNogging2.
              case Classes.Mark.StudType.NoggingStud:
                return prefix + tag;
              case Classes.Mark.StudType.VerticalStud:
                return prefix + "WallFraming_Vertical_Stud";
              // Any other stud type gets the prefixed OpeningFrame key, for example
              // VerticalSidingOpeningFrame.
              default:
                return prefix + "OpeningFrame";
            }
        }
      }
      catch
      {
      }
      // Reached only if the switch above throws, for example when WindowFraming or DoorFraming is
      // null, because every path inside it returns.
      return this.OpeningFraming.PreviewResourceImage;
    }

    /// <summary>
    /// Relabels the rule-parameter providers inside each tree tab with names from GetTabName.
    /// Nogging providers get an index suffix, and the provider collections held by double-tab
    /// opening providers are handled one level down. Each tab is wrapped separately, so one failing
    /// tab does not stop the rest.
    /// </summary>
    public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
    {
      try
      {
        // A null collection returns with nothing renamed.
        if (treeTabs == null)
          return;
        foreach (NameIRuleParameterProviderExtended tree in (Collection<NameIRuleParameterProviderExtended>) treeTabs)
        {
          try
          {
            // The skip check runs only when the tab has providers. A null tab or a null provider
            // list then throws in the loop below, and the per-tab catch skips it.
            if (tree?.RuleParamProvider != null)
            {
              string tag = tree.TAG;
              // Tabs for details, vertical holes, additional details and horizontal additional
              // elements keep their existing provider names.
              if (tag != null && (tag == "DetailsOnHorElements" || tag == "VerHoleElements" || tag == "DetailsOnStud" || tag == "AdditionalDetails" || tag == "HorAdditionalElements"))
                continue;
            }
            foreach (IRuleParameterExtendedProvider parameterExtendedProvider in (Collection<IRuleParameterExtendedProvider>) tree.RuleParamProvider)
            {
              // CustomDisplayName providers are skipped entirely, including the nested pass below.
              if (parameterExtendedProvider.TAG == "CustomDisplayName")
                continue;
              string providerTag = parameterExtendedProvider.TAG;
              // These three tags keep their display names, but they still reach the nested
              // double-tab pass below.
              if (providerTag != "CustomHeaderSill" && providerTag != "JoinedOpeningBottomTrimmer" && providerTag != "JoinedTrimmerCustomType")
              {
                // GetTabName falls back to the provider's GroupName when no stud-type name is
                // found.
                string tabName = this.GetTabName(this.Ct, parameterExtendedProvider.TAG, parameterExtendedProvider.GroupName, parameterExtendedProvider.StudsType, mt);
                // NoggingInfoVM providers get a suffix from GetRomanNumberFromIndexSkipFirst on
                // their Index, and NoggingBlockVm providers get GetIndexString. The exact text
                // comes from those classes.
                NoggingInfoVM noggingInfo = parameterExtendedProvider as NoggingInfoVM;
                NoggingBlockVm noggingBlock;
                if (noggingInfo != null)
                  parameterExtendedProvider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                else if ((noggingBlock = parameterExtendedProvider as NoggingBlockVm) != null)
                  parameterExtendedProvider.DisplayName = tabName + noggingBlock.GetIndexString();
                else
                  parameterExtendedProvider.DisplayName = tabName;
              }
              // Double-tab opening providers hold further providers in rule parameters whose
              // ValueObject is a provider collection, and those are renamed the same way. This
              // pass has its own try/catch, so a failure here keeps the outer provider's new name.
              if (parameterExtendedProvider is DoubleTabOpeningRuleParameterProviderBase)
              {
                try
                {
                  foreach (RuleParameterExtended ruleParameter in (Collection<RuleParameterExtended>) (parameterExtendedProvider as DoubleTabOpeningRuleParameterProviderBase).RuleParameters)
                  {
                    if (ruleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> valueObject)
                    {
                      foreach (IRuleParameterExtendedProvider innerProvider in (Collection<IRuleParameterExtendedProvider>) valueObject)
                      {
                        // At this level only CustomHeaderSill and CustomDisplayName are skipped.
                        // The joined-trimmer tags excluded above are renamed here.
                        if (innerProvider != null && innerProvider.TAG != "CustomHeaderSill" && innerProvider.TAG != "CustomDisplayName")
                        {
                          string tabName = this.GetTabName(this.Ct, innerProvider.TAG, innerProvider.GroupName, innerProvider.StudsType, mt);
                          NoggingInfoVM innerNoggingInfo = innerProvider as NoggingInfoVM;
                          NoggingBlockVm innerNoggingBlock;
                          if (innerNoggingInfo != null)
                            innerProvider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(innerNoggingInfo.Index);
                          else if ((innerNoggingBlock = innerProvider as NoggingBlockVm) != null)
                            innerProvider.DisplayName = tabName + innerNoggingBlock.GetIndexString();
                          else
                            innerProvider.DisplayName = tabName;
                        }
                      }
                    }
                  }
                }
                catch
                {
                }
              }
            }
          }
          catch
          {
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Returns the stud-type name from StudTypeUtilities for the given configuration, material and
    /// tab tag when there is one, and defaultValue otherwise.
    /// </summary>
    private string GetTabName(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, StructuralMaterialType mt)
    {
      try
      {
        // An INVALID stud type skips the lookup. A blank or whitespace name, or an exception
        // during the lookup, also ends at defaultValue.
        if (st != Classes.Mark.StudType.INVALID)
        {
          string enumName = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
          if (!string.IsNullOrWhiteSpace(enumName))
            return enumName;
        }
      }
      catch
      {
      }
      return defaultValue;
    }
  }
}
