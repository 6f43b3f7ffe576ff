/*
 * Revit external command that sets up a Core with the "cModifyStructuralConnections" action, its
 * localized transaction name and the UI application, starts it and returns its Result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace JaltaTia.Revit.WallPlus
{
    /// <summary>
    /// With manual transaction mode, Revit opens no transaction for this command.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cModifyStructuralConnections : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Core core = new Core()
            {
                Action = "cModifyStructuralConnections",
                TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralConnections"),
                UiApp = commandData.Application
            };
            core.Start();
            return core.Result;
        }
    }
}
