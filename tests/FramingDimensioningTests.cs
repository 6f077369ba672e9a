using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using MisaRen.ElementExtentions;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MisaRen.Revit.FramingDimensioning.Common.Factories;
using MisaRen.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace MisaRen.Tests
{
    public class FramingDimensioningTests
    {
        private readonly Document _doc = new Document();
        private readonly ElementMeasureRule _rule;
        private readonly UIDocument _uiDoc;

        public FramingDimensioningTests()
        {
            _uiDoc = new UIDocument(_doc) { ActiveView = new View(_doc) };
            _rule = new ElementMeasureRule { DimensionType = new DimensionType(_doc) };
        }

        private SingleElementMeasurerGeneric Measurer(View view) =>
            new SingleElementMeasurerGeneric(new DocumentContainer(_uiDoc), _rule, new DimensionTypesRepository(_doc), view);

        private static Line Bound(double x1, double y1, double x2, double y2) =>
            Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        [Fact]
        public void MeasuringABeamGivesOneDimensionOfItsLength()
        {
            var view = new View(_doc);
            var beam = new FamilyInstance(_doc, Bound(2, 1, 2, 7.5));

            var dimension = Assert.Single(Measurer(view).Measure(beam));

            Assert.Equal(6.5, dimension.Value.Value, 9);
            Assert.Equal(view.Id, dimension.View.Id);
            Assert.Equal(_rule.DimensionType.Id, dimension.DimensionType.Id);
        }

        [Fact]
        public void MeasuringWithoutViewUsesTheActiveView()
        {
            var dimension = Assert.Single(Measurer(null).Measure(new FamilyInstance(_doc, Bound(0, 0, 3, 4))));

            Assert.Equal(_uiDoc.ActiveView.Id, dimension.View.Id);
            Assert.Equal(5, dimension.Value.Value, 9);
        }

        [Fact]
        public void NothingToMeasureGivesNullOrNoDimension()
        {
            Assert.Null(Measurer(null).Measure(null));
            Assert.Empty(Measurer(null).Measure(new View(_doc)));
        }

        [Fact]
        public void ParallelLinesAreEqualWhateverTheirSense()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = Bound(0, 0, 1, 2);
            var opposite = Bound(5, 9, 3, 5);

            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            Assert.False(comparer.Equals(line, Bound(0, 0, 2, 1)));
            Assert.Equal(2, new[] { line, Bound(0, 0, 0, 1), opposite }.GroupBy(l => l, comparer).Count());
        }

        [Fact]
        public void MoveToKeepsDirectionAndLength()
        {
            var measurement = new MeasurementBase { MeasureLine = Bound(1, 1, 4, 5) };

            measurement.MoveTo(new XYZ(10, 0, 2));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 2)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 2)));
        }

        [Fact]
        public void OnlySlopedCategoryIsSloped()
        {
            var measurement = new MeasurementBase();
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryMakesAPublicGuidMapSchema()
        {
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("MeasureRules");

            var schema = factory.Create(id);
            var field = schema.GetField("name");

            Assert.Equal(("MeasureRules", id, AccessLevel.Public, AccessLevel.Public), (schema.SchemaName, schema.GUID, schema.ReadAccessLevel, schema.WriteAccessLevel));
            Assert.Equal((typeof(Guid), typeof(string)), (field.KeyType, field.ValueType));
            Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
        }
    }
}
