/*
 * Implements ICutsPrecollector without inspecting its inputs: every call returns the Cuts list,
 * which is empty unless assigned.
 */
using System.Collections.Generic;
using MisaRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MisaRen.GeometryAnalyzer.GeometryParsers.PlaneParsers.Interfaces;
using MisaRen.GeometryAnalyzer.Models;

namespace MisaRen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Hands back the stored instance itself, so edits by the caller show up in Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

}
