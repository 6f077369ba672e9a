namespace MisaRen.GeometryAnalyzer.Models;

public class FaceInfo
{
}
