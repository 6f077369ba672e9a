// Stand-in for the geometry types of Revit's API (Autodesk.Revit.DB), the host program that is not
// rebuilt here: only the members the suite calls, with the vector maths done for real.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1.0e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;

        public XYZ CrossProduct(XYZ source) =>
            new XYZ(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => IsZeroLength() ? Zero : this / GetLength();

        public bool IsZeroLength() => GetLength() <= Tolerance;

        public double DistanceTo(XYZ source) => (this - source).GetLength();

        public bool IsAlmostEqualTo(XYZ source) => DistanceTo(source) <= Tolerance;

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static XYZ operator -(XYZ left, XYZ right) => new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static XYZ operator -(XYZ source) => new XYZ(-source.X, -source.Y, -source.Z);
        public static XYZ operator *(double value, XYZ source) => new XYZ(value * source.X, value * source.Y, value * source.Z);
        public static XYZ operator *(XYZ source, double value) => value * source;
        public static XYZ operator /(XYZ source, double value) => new XYZ(source.X / value, source.Y / value, source.Z / value);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class GeometryObject
    {
    }

    public abstract class Curve : GeometryObject
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        public double Length => _endPoints[0].DistanceTo(_endPoints[1]);

        public XYZ GetEndPoint(int index) => _endPoints[index];

        public Reference GetEndPointReference(int index) => new Reference(_endPoints[index]);

        /// <summary>
        /// Overlap with the single crossing point where the two bounded curves cross; Disjoint
        /// where they miss or run parallel.
        /// </summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = new IntersectionResultArray();
            XYZ p = GetEndPoint(0), d1 = GetEndPoint(1) - p;
            XYZ q = curve.GetEndPoint(0), d2 = curve.GetEndPoint(1) - q;
            double a = d1.DotProduct(d1), b = d1.DotProduct(d2), c = d2.DotProduct(d2);
            double denominator = a * c - b * b;
            if (d1.CrossProduct(d2).IsZeroLength() || Math.Abs(denominator) <= 1.0e-12)
            {
                return SetComparisonResult.Disjoint;
            }
            XYZ w = p - q;
            double d = d1.DotProduct(w), e = d2.DotProduct(w);
            double s = (b * e - c * d) / denominator, t = (a * e - b * d) / denominator;
            XYZ onThis = p + s * d1;
            if (s < -1.0e-9 || s > 1 + 1.0e-9 || t < -1.0e-9 || t > 1 + 1.0e-9 || !onThis.IsAlmostEqualTo(q + t * d2))
            {
                return SetComparisonResult.Disjoint;
            }
            resultArray.Append(new IntersectionResult { XYZPoint = onThis });
            return SetComparisonResult.Overlap;
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        public XYZ Origin => GetEndPoint(0);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    public enum SetComparisonResult
    {
        Disjoint,
        Overlap
    }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
    }

    public class IntersectionResultArray
    {
        private readonly List<IntersectionResult> _items = new List<IntersectionResult>();

        public int Size => _items.Count;

        public IntersectionResult get_Item(int index) => _items[index];

        internal void Append(IntersectionResult item) => _items.Add(item);
    }

    public class Plane : GeometryObject
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }

    public class Transform
    {
        public static Transform Identity => new Transform();

        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = XYZ.BasisX;
        public XYZ BasisY { get; set; } = XYZ.BasisY;
        public XYZ BasisZ { get; set; } = XYZ.BasisZ;

        public XYZ OfPoint(XYZ point) => Origin + point.X * BasisX + point.Y * BasisY + point.Z * BasisZ;
    }

    /// <summary>
    /// A reference to a place on an element's geometry; here it carries the point it stands on.
    /// </summary>
    public class Reference
    {
        internal Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _items = new List<Reference>();

        public int Size => _items.Count;

        public void Append(Reference reference) => _items.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
