/*
 * Builds on the rebar mass base class, taking the view it works in from the document's active
 * view.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

using DorreTro.ElementExtentions;
using DorreTro.Geometry.Morphology;
namespace DorreTro.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true) 
        {

        }
        protected override View3D GetView()
        {
            // The as cast yields null whenever the active view is not a 3D view.
            return new Autodesk.Revit.UI.UIDocument(_doc).ActiveView as View3D;
        }

    }
}
