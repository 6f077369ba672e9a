namespace MisaRen.GeometryAnalyzer.Models;

public class CutInfo
{
}
