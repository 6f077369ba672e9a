/*
 * Supplies a Revit document's elements for a type fixed at construction, delegating each lookup to
 * CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MisaRen.BimCore.Services.ElementProviders
{
    using MisaRen.Common.ValueProviders.Interfaces;
    using MisaRen.ElementUtils;
    using System;

    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// The lookup runs again on every call, and no result is cached between calls.
        /// </summary>
        public List<Element> Provide(Document doc) => CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
