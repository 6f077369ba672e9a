using Autodesk.Revit.DB;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Says how an element is measured.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
