/*
 * Bundles a Revit Dimension and an IndependentTag into one object so both travel together.
 */
using Autodesk.Revit.DB;

namespace DorreTro.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }

    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both arguments as given, with no null check, and either property can be replaced
    /// later.
    /// </summary>
    public DimensionAndTag( Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
