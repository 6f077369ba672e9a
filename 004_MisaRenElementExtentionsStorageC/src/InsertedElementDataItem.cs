using Autodesk.Revit.DB;

namespace MisaRen.ElementExtentions.StorageClasses
{
    ///<summary>
    ///One record of an element inserted to other element
    ///</summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }

        public Element InsertedElement { get; set; }
    }
}
