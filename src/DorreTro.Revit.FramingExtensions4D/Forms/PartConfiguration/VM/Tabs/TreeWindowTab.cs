/*
 * A minimal tab that derives from TreeViewTabProviderBase instead of the picture-switching base
 * and only stores the caption and TAG it is given.
 */
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(String displayName, String tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
