using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MisaRen.Common.ValueProviders.Interfaces;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element along its location line.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Puts one dimension between the ends of the element's location line into the view given,
        /// else the provider's view, else the active one. An element with no location line gives
        /// an empty list.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var result = new List<Dimension>();
            if (element.Location is LocationCurve { Curve: Line line })
            {
                var measurement = new MeasurementBase
                {
                    MeasureLine = line,
                    Direction = line.Direction
                };
                measurement.References.Append(line.GetEndPointReference(0));
                measurement.References.Append(line.GetEndPointReference(1));
                result.Add(Dimensioner.CreateDimension(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, measurement));
            }
            return result;
        }
    }
}
