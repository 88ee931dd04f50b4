/*
 * Implements ICutsPrecollector by ignoring both inputs and returning the stored Cuts list.
 */
using DorreTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DorreTro.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace DorreTro.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        /// <summary>
        /// Returns the Cuts list itself, not a copy, so the result is empty unless Cuts is assigned
        /// or filled.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    }
}
