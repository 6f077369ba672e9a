/*
 * Bundles a Revit category id, an optional family id, a type id and a preview bitmap, plus a
 * NoImage flag, into one mutable object whose values can all be replaced through its properties
 * after construction.
 */
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Color = System.Drawing.Color;
using GraphicsPath = System.Drawing.Drawing2D.GraphicsPath;

namespace MisaRen.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;
    /// <summary>
    /// Neither constructor sets this flag, so it starts false and is not tied to whether
    /// PreviewImage is null.
    /// </summary>
    public bool NoImage { get; set; }

    /// <summary>
    /// Leaves the family id null, for callers with no family to record.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId,
      Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    /// <summary>
    /// The family id is the second argument here, ahead of the type id.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId famId,
      ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }

    public ElementId TypeId
    {
        get => _typeId;
        set => _typeId = value;
    }

    public ElementId FamilyId
    {
        get => _familyId;
        set => _familyId = value;
    }

    public Bitmap PreviewImage
    {
        get => _previewImage;
        set => _previewImage = value;
    }

    public ElementId CategoryId
    {
        get => _categoryId;
        set => _categoryId = value;
    }
}
