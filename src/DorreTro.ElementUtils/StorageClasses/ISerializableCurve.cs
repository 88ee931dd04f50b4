using Autodesk.Revit.DB;

namespace DorreTro.ElementUtils.StorageClasses
{
    /// <summary>
    /// Stored data that can be turned back into a curve
    /// </summary>
    public interface ISerializableCurve
    {
        /// <summary>
        /// Gets the curve
        /// </summary>
        Curve GetCurve();
    }
}
