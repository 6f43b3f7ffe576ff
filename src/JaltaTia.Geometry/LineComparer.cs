/*
 * Lets hashed collections compare Revit Line objects, using LineUtils.AreLinesEqual for equality
 * and the text of both endpoints for hashing.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
namespace JaltaTia.Geometry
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
                // Endpoint 0's text comes before endpoint 1's, so swapping the endpoints changes
                // the hash.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            // Used only when reading or formatting an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
