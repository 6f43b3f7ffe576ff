using Autodesk.Revit.DB;

namespace JaltaTia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their end points are, in the same order; the same rule as
        /// LineComparer's hash, so equal lines hash alike.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;
            return ArePointsEqual(CurveUtils.GetEndPoint(x, 0), CurveUtils.GetEndPoint(y, 0)) &&
                   ArePointsEqual(CurveUtils.GetEndPoint(x, 1), CurveUtils.GetEndPoint(y, 1));
        }

        static bool ArePointsEqual(XYZ a, XYZ b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
    }

    public static class CurveUtils
    {
        /// <summary>The start (0) or end (1) point of the curve.</summary>
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);
    }
}
