using Autodesk.Revit.DB;

namespace MisaRen.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved so that its start lies on point; direction and length are kept.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            return Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
        }
    }
}
