/*
 * Fixed id naming this software within its package, used by the component lookups and the licence
 * check.
 */
namespace JaltaTia.Revit.SmartSheets
{
    class CurrentComponentId
    {
        public static string Id = "C3EF6BFB-E158-4A2E-94E8-A65F8E8CAE7A";
    }
}
