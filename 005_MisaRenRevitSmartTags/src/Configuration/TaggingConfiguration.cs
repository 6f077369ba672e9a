namespace MisaRen.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

/// <summary>
/// The configuration applied to one tagging job.
/// </summary>
public class TaggingConfiguration
{
}
