using System.Collections.Generic;
using Autodesk.Revit.DB;
using MisaRen.BimCore.Services.ElementProviders;
using MisaRen.ElementExtentions.StorageClasses;
using MisaRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using MisaRen.Geometry;
using MisaRen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using MisaRen.GeometryAnalyzer.Models;
using Xunit;

namespace MisaRen.Tests
{
    public class ElementPartsTests
    {
        private static Line Bound(double x1, double x2) => Line.CreateBound(new XYZ(x1, 0, 0), new XYZ(x2, 0, 0));

        [Fact]
        public void LineComparerMatchesEndPointsInOrder()
        {
            var comparer = new LineComparer();

            Assert.True(comparer.Equals(Bound(0, 5), Bound(0, 5)));
            Assert.Equal(comparer.GetHashCode(Bound(0, 5)), comparer.GetHashCode(Bound(0, 5)));
            Assert.Equal(2, new HashSet<Line>(comparer) { Bound(0, 5), Bound(5, 0), Bound(0, 5) }.Count);
            Assert.False(comparer.Equals(null, Bound(0, 5)));
            Assert.True(comparer.Equals(null, null));
        }

        [Fact]
        public void InsertedElementDataDeletesFirstItemWithSameUniqueId()
        {
            var doc = new Document();
            var host = new View(doc);
            var inserted = new View(doc);
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            data.AddItem(new InsertedElementDataItem { RelatedElement = inserted, InsertedElement = inserted });

            Assert.Same(host, first.RelatedElement);
            data.Delete(host);
            Assert.Equal(2, data.Items.Count);

            data.Delete(doc.GetElement(inserted.Id));
            Assert.Same(inserted, Assert.Single(data.Items).RelatedElement);
        }

        [Fact]
        public void CncCommandInfoAnnouncesEachSetProperty()
        {
            var info = new CncCommandInfo();
            var announced = new List<string>();
            info.PropertyChanged += (s, e) => announced.Add(e.PropertyName);

            info.CommandCode = "D1";
            info.CommandLength = 12;

            Assert.Equal(new[] { "CommandCode", "CommandLength" }, announced);
            Assert.Equal(("D1", 12.0), (info.CommandCode, info.CommandLength));
        }

        [Fact]
        public void ElementsProviderOfTypeQueriesTheDocumentEachCall()
        {
            var doc = new Document();
            new View(doc);
            new DimensionType(doc);
            var provider = new ElementsProviderOfType(typeof(View));

            Assert.IsType<View>(Assert.Single(provider.Provide(doc)));
            new View(doc);
            Assert.Equal(2, provider.Provide(doc).Count);
        }

        [Fact]
        public void CutsPrecollectorEmptyGivesItsPresetCuts()
        {
            var collector = new CutsPrecollectorEmpty();
            collector.Cuts.Add(new CutInfo());

            var cuts = collector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });

            Assert.Same(collector.Cuts, cuts);
            Assert.Same(cuts, collector.CollectPossibleCuts(null, null));
        }
    }
}
