/*
 * Plain data holders pairing one set of type settings for vertical elements with another for
 * horizontal elements, with no logic of their own.
 */
using DorreTro.Revit.FramingExtensions4D.Forms.RP;
using DorreTro.Revit.Extentions;
using Autodesk.Revit.DB;

namespace DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Neither property is initialized here, so each stays null until a caller assigns it.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Both properties above share this shape, so a member added here appears in the vertical and
    /// horizontal settings alike.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }         
        public RuleParameterExtended Depth { get; set; }         
        public RuleParameterExtended DepthByLayer { get; set; }         
        public RuleParameterExtended UseForAll { get; set; }         
    }
}
