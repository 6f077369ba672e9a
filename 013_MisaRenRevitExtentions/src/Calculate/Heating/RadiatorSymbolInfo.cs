/*
 * Holds a Revit family type with its power and length values, and renders all three as one
 * semicolon-separated line.
 */
using Autodesk.Revit.DB;

namespace MisaRen.Revit.Extentions.Calculate.Heating;
/// <summary>
/// Информация о типоразмере радиатора
/// </summary>
public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }
    public override string ToString()
    {
        // This reads symbol.Id, so a null symbol throws here; the constructor does not check for
        // null.
        return 
            $"symbolId={symbol.Id};" +
            $"Power={Power};" +
            $"Length={Length}";
    }
}
