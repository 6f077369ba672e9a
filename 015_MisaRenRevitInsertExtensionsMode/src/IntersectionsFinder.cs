using MisaRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MisaRen.Revit.InsertExtensions.Model.Base;
using MisaRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaRen.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host whose location lines cross a given line.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1.0e-9;

        private ElementHost _elementHost;
        private SDRule _rule;
        private IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each found element with its transform, its moved location line, the crossing point and
        /// intersectionLine.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElementsAround(_elementHost);
        }

        /// <summary>
        /// Where elementPlanes is not empty only crossings on one of the planes count; where
        /// intersectionSearchDirections is not empty only lines parallel to one of them.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if (!(element.Location is LocationCurve { Curve: Line location }))
                {
                    continue;
                }
                var line = Line.CreateBound(transform.OfPoint(location.GetEndPoint(0)), transform.OfPoint(location.GetEndPoint(1)));
                if (intersectionSearchDirections.Count > 0
                    && !intersectionSearchDirections.Any(d => line.Direction.CrossProduct(d.Normalize()).IsZeroLength()))
                {
                    continue;
                }
                if (line.Intersect(intersectionLine, out var results) != SetComparisonResult.Overlap)
                {
                    continue;
                }
                var point = results.get_Item(0).XYZPoint;
                if (elementPlanes.Count > 0
                    && !elementPlanes.Any(p => Math.Abs(p.Normal.DotProduct(point - p.Origin)) <= Tolerance))
                {
                    continue;
                }
                yield return Tuple.Create(element, transform, line, point, intersectionLine);
            }
        }
    }
}
