using Autodesk.Revit.DB;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Puts dimensions of one dimension type into the document.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, MeasurementBase measurement)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
