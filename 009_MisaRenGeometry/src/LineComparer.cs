/*
 * Lets hash-based collections treat Revit lines as equal when LineUtils.AreLinesEqual says so,
 * hashing each line by the text of its two endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MisaRen.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line? obj)
        {
            try
            {
                return (
                    CurveUtils.GetEndPoint(obj, 0).ToString()
                    + CurveUtils.GetEndPoint(obj, 1).ToString()
                ).GetHashCode();
            }
            catch
            {
            }
            // Reached only when fetching or formatting an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
