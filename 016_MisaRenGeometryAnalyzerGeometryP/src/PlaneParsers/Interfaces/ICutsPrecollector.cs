using System.Collections.Generic;
using MisaRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MisaRen.GeometryAnalyzer.Models;

namespace MisaRen.GeometryAnalyzer.GeometryParsers.PlaneParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
