// Stand-in for the model of Revit's API (Autodesk.Revit.DB), the host program that is not rebuilt
// here. A Document keeps its elements in memory; the public constructors below put elements into
// a document, so that a small model can be built without the host.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public Location Location { get; protected set; }

        /// <summary>
        /// As in the host, each look-up hands out a new object for the stored element.
        /// </summary>
        internal Element Wrap() => (Element)MemberwiseClone();
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document)
        {
        }
    }

    public class View : Element
    {
        public View(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        /// <summary>
        /// A line-based instance, such as a beam, placed along curve.
        /// </summary>
        public FamilyInstance(Document document, Curve curve) : base(document)
        {
            Location = new LocationCurve(curve);
        }
    }

    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line line, ReferenceArray references, DimensionType dimensionType)
            : base(document)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; }

        /// <summary>
        /// The distance between the outermost references, measured along the dimension line.
        /// </summary>
        public double? Value
        {
            get
            {
                var direction = ((Line)Curve).Direction;
                var positions = References.Select(r => r.GlobalPoint.DotProduct(direction)).ToList();
                return positions.Max() - positions.Min();
            }
        }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id))?.Wrap();

        internal IEnumerable<Element> Elements => _elements.Select(e => e.Wrap());

        internal void Add(Element element)
        {
            element.Id = new ElementId(_elements.Count + 1);
            element.UniqueId = Guid.NewGuid() + "-" + element.Id.IntegerValue.ToString("x8");
            _elements.Add(element);
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            _elements = _elements.Where(e => !(e is ElementType));
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document, view, line, references, dimensionType);
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
