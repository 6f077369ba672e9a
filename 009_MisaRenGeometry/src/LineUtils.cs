using Autodesk.Revit.DB;

namespace MisaRen.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start is compared with start and end with end, so a reversed line is another line.
        /// </summary>
        public static bool AreLinesEqual(Line? x, Line? y)
        {
            if (x == null || y == null)
            {
                return x == y;
            }
            return x.GetEndPoint(0).IsAlmostEqualTo(y.GetEndPoint(0))
                && x.GetEndPoint(1).IsAlmostEqualTo(y.GetEndPoint(1));
        }
    }
}
