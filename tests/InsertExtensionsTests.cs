using System.Collections.Generic;
using Autodesk.Revit.DB;
using MisaRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MisaRen.Revit.InsertExtensions.Model;
using MisaRen.Revit.InsertExtensions.Model.Base;
using MisaRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace MisaRen.Tests
{
    public class InsertExtensionsTests
    {
        private static readonly List<Plane> NoPlanes = new List<Plane>();
        private static readonly List<XYZ> NoDirections = new List<XYZ>();

        private readonly FamilyInstance _beam;
        private readonly ElementHost _host;

        public InsertExtensionsTests()
        {
            var doc = new Document();
            _host = new ElementHost(new FamilyInstance(doc, Cross(0)));
            _beam = new FamilyInstance(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)));
        }

        private static Line Cross(double x) => Line.CreateBound(new XYZ(x, -5, 0), new XYZ(x, 5, 0));

        private IntersectionsFinder Finder(bool cached) => cached
            ? new CachedIntersectionFinder(_host, new SDRule(), new DocumentElementSearcher())
            : new IntersectionsFinder(_host, new SDRule(), new DocumentElementSearcher());

        [Fact]
        public void CachedFinderKeepsItsFirstResult()
        {
            var finder = Finder(cached: true);

            var found = Assert.Single(finder.FindIntersections(Cross(4), NoPlanes, NoDirections));
            Assert.Equal(_beam.Id, found.Item1.Id);
            Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(4, 0, 0)));

            Assert.True(Assert.Single(finder.FindIntersections(Cross(7), NoPlanes, NoDirections)).Item4.IsAlmostEqualTo(new XYZ(4, 0, 0)));
        }

        [Fact]
        public void FinderSearchesEachLineAfresh()
        {
            var finder = Finder(cached: false);

            Assert.True(Assert.Single(finder.FindIntersections(Cross(4), NoPlanes, NoDirections)).Item4.IsAlmostEqualTo(new XYZ(4, 0, 0)));
            Assert.True(Assert.Single(finder.FindIntersections(Cross(7), NoPlanes, NoDirections)).Item4.IsAlmostEqualTo(new XYZ(7, 0, 0)));
        }

        [Fact]
        public void FinderLeavesOutMissesAndCrossingsOffPlanesOrDirections()
        {
            var finder = Finder(cached: false);

            Assert.Empty(finder.FindIntersections(Cross(12), NoPlanes, NoDirections));
            Assert.Empty(finder.FindIntersections(Cross(4), new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(3, 0, 0)) }, NoDirections));
            Assert.Single(finder.FindIntersections(Cross(4), new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(4, 0, 0)) }, NoDirections));
            Assert.Empty(finder.FindIntersections(Cross(4), NoPlanes, new List<XYZ> { XYZ.BasisY }));
            Assert.Single(finder.FindIntersections(Cross(4), NoPlanes, new List<XYZ> { new XYZ(-2, 0, 0) }));
        }
    }
}
