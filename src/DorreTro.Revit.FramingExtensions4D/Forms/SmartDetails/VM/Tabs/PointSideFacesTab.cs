/*
 * Builds a tab that differs from its end-faces counterpart only in its TAG string and image file.
 * The constructor hands the weak callbacks to MouseMoveChangeImageTabBase and then points
 * TabInnerImage at a pack URI inside this assembly.
 */
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;
using DorreTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace DorreTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        #region WinApi
        /// <summary>
        /// Imported gdi32 function that releases a GDI object handle and reports success as a bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        #endregion
        /// <summary>
        /// The canAddTab and canRemoveTab guards sit beside the add and remove actions, all passed
        /// as weak delegates.
        /// </summary>
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                WeakFunc<bool> canAddTab,
                                WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // LocalizedFileNameProvider maps the base file name to its localized variant, which is
            // appended to the fixed resource folder path.
            TabInnerImage = @"pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
