/*
 * Sets up a tab on MouseMoveChangeImageTabBase. The constructor passes the weak add/remove actions
 * and their weak guards to the base unchanged, then sets TAG and TabInnerImage, a WPF pack URI
 * into this assembly's tab image resources.
 */
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingExtensions4D.Classes.Utils;
using DorreTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace DorreTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        #region WinApi
        /// <summary>
        /// Win32 GDI call that frees a GDI object handle such as a bitmap, returning false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        #endregion
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                WeakFunc<bool> canAddTab,
                                WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Only the file name is localized; the folder prefix is fixed, so every localized
            // image must be in this same resource folder.
            TabInnerImage = @"pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
