/*
 * Supplies an opening-curve validator that accepts every curve without inspecting it.
 */
using Autodesk.Revit.DB;
using DorreTro.Revit.FramingDimensioning.Classes.Framing.Update;

namespace DorreTro.Revit.FramingExtensions4D.Classes.Framing.Update;

public class EmptyValidator : IOpeningCurveValidator
{
    /// <summary>
    /// The argument c is never read, so even null yields true.
    /// </summary>
    public bool IsCurveValidForFrame(Curve c) => true;
}
