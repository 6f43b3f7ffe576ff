/*
 * Kinds of rebar; Rebar is set to 0, so it is the enum's default value.
 */
using Autodesk.Revit.DB;

namespace JaltaTia.Revit.SmartAssemblies.TMP.Rebars
{
    public enum RebarSystemType
    {
        Rebar = 0,
        RebarInSystemPath,
        RebarInSystemArea,
    }
}
