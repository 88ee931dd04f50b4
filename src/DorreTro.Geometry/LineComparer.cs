/*
 * Lets Revit lines be compared in hash-based collections, with equality from
 * LineUtils.AreLinesEqual and hashes from endpoint text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DorreTro.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hashes the joined string forms of end points 0 and 1; if either lookup throws,
                // the line's own hash is used instead.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            return obj.GetHashCode();
        }
    }
}
