/*
 * Wraps the base intersection finder so each of its two element queries runs at most once per
 * instance, keeping the first result as a list and returning that same list on later calls.
 */
using MisaRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MisaRen.Revit.InsertExtensions.Model.Base;
using MisaRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaRen.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) 
          : base(elementHost, rule, elementSearcher)
        {
        }

        /// <summary>
        /// Stays null until the first GetIntesectingElements call; an empty result is stored as an
        /// empty list, so it is not recomputed.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Arguments matter only on the first call; later calls return the stored list whatever
            // line, planes or directions they pass.
            if (_cachedAroundElements == null)
            {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        /// <summary>
        /// Filled by the first GetIntersectingElementsLight call, separately from the other cache.
        /// </summary>
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
