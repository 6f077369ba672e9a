// Plays the host's part: builds a small stand-in model, measures two beams and groups their lines.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MisaRen.ElementExtentions;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MisaRen.Revit.FramingDimensioning.DataAccess.Repositories;

namespace MisaRen.Example
{
    internal static class Program
    {
        private static void Main()
        {
            var doc = new Document();
            var view = new View(doc);
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            var beams = new[]
            {
                new FamilyInstance(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(12, 0, 0))),
                new FamilyInstance(doc, Line.CreateBound(new XYZ(8, 5, 0), new XYZ(0, 5, 0)))
            };

            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule,
                new DimensionTypesRepository(doc), view);
            foreach (var beam in beams)
            {
                foreach (var dimension in measurer.Measure(beam))
                {
                    Console.WriteLine($"Beam {beam.Id}: {dimension.Value}");
                }
            }

            var groups = beams.Select(b => (Line)((LocationCurve)b.Location).Curve)
                .GroupBy(l => l, new ParallelLinesDirectionEqualityComparer());
            Console.WriteLine($"Groups of parallel lines: {groups.Count()}");
        }
    }
}
