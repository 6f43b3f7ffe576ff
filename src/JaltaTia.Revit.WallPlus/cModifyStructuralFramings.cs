/*
 * Revit external command that hands the "cModifyStructuralFramings" action, its localized
 * transaction name and the UI application to a Core, starts it and returns its Result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JaltaTia.Revit.WallPlus
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cModifyStructuralFramings : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Core core = new Core()
            {
                Action = "cModifyStructuralFramings",
                TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralFramings"),
                UiApp = commandData.Application
            };
            // No callback is set and Core.Start is always the entry point used here.
            core.Start();
            return core.Result;
        }
    }
}
