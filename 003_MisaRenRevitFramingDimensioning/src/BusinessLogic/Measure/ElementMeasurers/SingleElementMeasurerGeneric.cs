/*
 * Dimensions one Revit element by a single measure rule, fitted to the IElementMeasurer interface.
 * Each Measure call builds a new ElementMeasurerGeneric, sets its dimension type from the
 * repository and returns the dimensions that measurer makes.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MisaRen.ElementExtentions;
using MisaRen.Common.ValueProviders.Implementations;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MisaRen.Revit.FramingDimensioning.DataAccess.Repositories;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        View _view;
        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty list.
            IList<Dimension> result = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer;
                // Without a view the measurer gets no view provider, yet the null view is still
                // passed to MeasureElement below.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // Set before measuring so the new dimensions use the rule's dimension type.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType( _measurementRule.DimensionType.Id);
                result = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return result;
        }
    }
}
