/*
 * Builds a plain TreeViewTabProviderWithAddRemove through chained setters. InitNew returns an
 * empty builder, and each Set call stores one value in a field and returns the same builder. Build
 * then copies all stored fields into a new provider. Setters may be called in any order, and a
 * repeated call overwrites the earlier value. Anything never set is passed on as null or false,
 * except the inner image, which starts at a default picture.
 */
using System;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        //---------------------------------------------------------------------
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default 2D picture used when SetTabInnerImage is never called. Build assigns it to
        /// TabInnerImage as is, without the host-dependent folder swap that
        /// MouseMoveChangeImageTabBase applies to its own paths.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private Boolean _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// Goes to the provider's constructor together with _removeTabAction, so both must be set
        /// before Build for the tab to receive them; if unset they are passed as null.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;
        //---------------------------------------------------------------------
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }
        //---------------------------------------------------------------------
        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        //---------------------------------------------------------------------
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        //---------------------------------------------------------------------
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }
        //---------------------------------------------------------------------
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        //---------------------------------------------------------------------
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }
        //---------------------------------------------------------------------
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }
        //---------------------------------------------------------------------
        public TreeViewTabProviderWithAddRemove Build()
        {
            // Each call creates a new provider from the current field values, so one builder can
            // produce several tabs given the same action and data context references. The result
            // is the base provider type, so it does not get the hover image switching of
            // MouseMoveChangeImageTabBase.
            var tabObject = new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };

            return tabObject;
        }
    }
}
