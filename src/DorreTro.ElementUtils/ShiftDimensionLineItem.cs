using Autodesk.Revit.DB;

// ReSharper disable InconsistentNaming

namespace DorreTro.ElementUtils
{
    /// <summary>
    /// Dimension line data
    /// </summary>
    public struct ShiftDimensionLineItem
    {
        /// <summary>
        /// Dimension vector
        /// </summary>
        public XYZ _dimVec;

        /// <summary>
        /// Plane containing the dimension line
        /// </summary>
        public Plane _dimPlane;

        /// <summary>
        /// Vector from dimension to element center
        /// </summary>
        public XYZ _elementToDimVec;

        /// <summary>
        /// Normalized vector to shift dimension with
        /// </summary>
        public XYZ _shiftVec;

        /// <summary>
        /// Distance between element and dimension
        /// </summary>
        public double _distanceToShift;

        /// <summary>
        /// Real offset distance between dimension and element center
        /// </summary>
        public double _realOffset;

        /// <summary>
        /// Needed offset from dimension to element center
        /// </summary>
        public double _neededOffset;
    }
}
