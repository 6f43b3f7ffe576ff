// Stand-in for the host program's API: elements, their ids, points and curves, as plain types.
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString(CultureInfo.InvariantCulture);
    }

    public class Element
    {
        public ElementId Id { get; set; }
    }

    public class FamilySymbol : Element
    {
    }

    public class DetailCurve : Element
    {
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class Curve
    {
        readonly XYZ[] endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            endPoints = new[] { start, end };
        }

        /// <summary>The start (0) or end (1) point.</summary>
        public XYZ GetEndPoint(int index) => endPoints[index];
    }

    public class Line : Curve
    {
        Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        /// <summary>
        /// Revit's Line.CreateBound throws when the points are closer than the short-curve
        /// tolerance, whereas this stub builds the line anyway.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }
}

namespace Autodesk.Revit.DB.Structure
{
}
