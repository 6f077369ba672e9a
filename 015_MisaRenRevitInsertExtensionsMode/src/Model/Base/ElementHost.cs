using Autodesk.Revit.DB;

namespace MisaRen.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that inserts are placed into.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}
