using MisaRen.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaRen.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds every other element of the host's own document that has a location line.
    /// </summary>
    public class DocumentElementSearcher : IElementSearcher
    {
        public IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost)
        {
            var host = elementHost.Element;
            return new FilteredElementCollector(host.Document)
                .WhereElementIsNotElementType()
                .ToElements()
                .Where(e => !e.Id.Equals(host.Id) && e.Location is LocationCurve { Curve: Line })
                .Select(e => Tuple.Create(e, Transform.Identity));
        }
    }
}
