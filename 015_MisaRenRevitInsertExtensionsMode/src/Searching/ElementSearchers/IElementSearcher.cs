using MisaRen.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace MisaRen.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform of the model it stands in.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost);
    }
}
