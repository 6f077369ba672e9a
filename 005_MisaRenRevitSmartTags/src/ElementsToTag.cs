/*
 * Bundles a Revit view, a list of element entries and a tagging configuration into one settable
 * holder with no logic.
 */
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using MisaRen.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;
using System.Collections.Generic;


namespace MisaRen.Revit.SmartTags;

class ElementsToTag
{
	#region PROPERTIES

	public View View { get; set; }
	/// <summary>
	/// No initializer, so this stays null until a caller assigns a list.
	/// </summary>
	public List<ElementOrLinkedElement> ElementsComb { get; set; }
	public TaggingConfiguration TagConfig { get; set; }

	#endregion

}
