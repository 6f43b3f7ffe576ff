/*
 * Lists the orientations a rebar plane can take as seen from a view.
 */
using Autodesk.Revit.DB;

namespace JaltaTia.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    public enum RebarPlanePossitionFromViewPerspective
    {
        Horizontal,
        Vertical,
        FrontBack,
        Diagonal,
    }
}
