using Autodesk.Revit.UI;

namespace MisaRen.ElementExtentions
{
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
