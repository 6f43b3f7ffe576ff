/*
 * Implements ICutsPrecollector by ignoring the element and faces passed in and returning whatever
 * list is stored in Cuts.
 */
using System.Collections.Generic;
using JaltaTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JaltaTia.GeometryAnalyzer.Models;

namespace JaltaTia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored instance itself, so it stays empty unless Cuts is set, and caller
        // edits change Cuts.
        return this.Cuts;
    }
}
