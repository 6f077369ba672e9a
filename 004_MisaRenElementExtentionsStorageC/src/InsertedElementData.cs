/*
 * Keeps a list of pairs that link an inserted Revit element to its related element. Pairs are
 * added from two elements or as ready-made items, and are removed by matching the inserted
 * element's UniqueId.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace MisaRen.ElementExtentions.StorageClasses
{

    ///<summary>
    ///To store info about element inserted to other element
    ///</summary>
    public class InsertedElementData
    {
        /// <summary>
        /// Items list.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Routes through the other overload so the null check on Items also applies here.
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers may set to null, so it is recreated before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if(Items != null)
            {
                foreach(var item in Items)
                {
                    // Matching by UniqueId means a different Element object for the same Revit
                    // element still matches.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning straight after Remove matters, because continuing the foreach
                        // over a changed list would throw; only the first match is removed.
                        return;
                    }
                }
            }
        }
    }
}
