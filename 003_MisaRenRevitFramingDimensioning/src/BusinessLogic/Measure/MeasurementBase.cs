/*
 * Holds the data for one dimension measurement in Revit: the line it runs along, the references it
 * measures between, a direction, a category, a tag and a flip flag. The constructor starts with
 * empty reference collections and a zero direction, while the measure line stays unset. The two
 * sloped-framing direction vectors are only stored here.
 */
using Autodesk.Revit.DB;
using MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using MisaRen.Geometry.Extensions;
using System.Collections.Generic;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{       
    /// <summary>
    /// Gets real direction of measurement in sloped structural framing
    /// </summary>
    public XYZ RealMeasurementDirectionInSlopedStrFraming {
        get;
        set;
    }
    /// <summary>
    /// Gets the perpendicular to real measurement direction in sloped str framing.
    /// </summary>
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming {
        get;
        set;
    }

    public bool FlipDimension {
        get;
        set;
    }

    public virtual Line MeasureLine {
        get;
        set;
    }
    public virtual ReferenceArray References {
        get;
        set;
    }
    public virtual Dictionary<string, Reference> DuplicateReferences {
        get;
        set;
    }
    public virtual XYZ Direction {
        get;
        set;
    }
    public MeasurementCategory MeasurementCategoryType {
        get;
        set;
    }
    public string Tag {
        get;
        set;
    }

    public MeasurementBase()
    {
        Initialize();
    }
    /// <summary>
    /// Gives callers empty collections to add to. Direction starts as XYZ.Zero until a real
    /// direction is assigned.
    /// </summary>
    private void Initialize() {
        References = new ReferenceArray();   
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    /// <summary>
    /// MeasureLine is not set by the constructor, so assign it before calling this. The line
    /// returned by MoveTo replaces the stored one.
    /// </summary>
    public virtual void MoveTo(XYZ point) {
        MeasureLine = MeasureLine.MoveTo(point);
    }

    /// <summary>
    /// Returns true only when the category is Sloped.
    /// </summary>
    public bool IsSlopedStrFraming() {
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }

}
