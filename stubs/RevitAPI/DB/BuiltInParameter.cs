// Stand-in for the host program's API: the built-in parameter identifiers.
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameter
    {
        INVALID = -1
    }
}
