/*
 * Bundles a Revit view, a list of element entries and a tagging configuration into one mutable
 * object with no behaviour of its own, so the three travel together.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using DorreTro.Revit.FramingDimensioning.DQExtensions.Extensions;
using DorreTro.Revit.InsertExtensions.Extensions.Graphics;
using DorreTro.ProgressBar;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using DorreTro.Revit.FramingDimensioning.TaggingExtensions.Extensions;
using DorreTro.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using DorreTro.Geometry.Points;
using DorreTro.ElementUtils.DQExtensions.Extensions;
using DorreTro.ElementUtils.Extensions.DQExtensions.Extensions;
using DorreTro.ElementUtils.Extensions.Extensions;
using DorreTro.Geometry.Lines;
using DorreTro.Geometry.Lines.ReferenceLines;
using DorreTro.Revit.FramingDimensioning.DQExtensions.Extensions.Builtins;
using DorreTro.Revit.FramingDimensioning.TaggingExtensions.Extensions.Models;

namespace TALRIZO.SmartTags.Classes
{
    /// <summary>
    /// Has no constructor, validation or defaults, so each property stays null until a caller sets
    /// it.
    /// </summary>
    internal class ElementsToTag
    {
        public View View { get; set; }
        /// <summary>
        /// The list is held by reference, so later changes to it are seen through this property.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}
