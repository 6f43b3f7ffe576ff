/*
 * Revit external command that runs the "cModifyFrame" action through Core and returns Core's
 * Result; the static Start also accepts an optional callback and a flag that picks Core's entry
 * point.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;

namespace JaltaTia.Revit.WallPlus.Commands
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cModifyFrame : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {


            // Revit's own entry passes no callback and true, so Core.Start runs.
            return Start(commandData.Application, null, true );
        }

        public static Result Start(UIApplication uiApp, Action calledFromCLT = null , bool checkForLicence = true)
        {
            Core core = new Core()
            {
                Action = "cModifyFrame",
                TransactionName = Ac.Mui.Localization.GetString("cChangeFramingParametersDEBUG"),
                UiApp = uiApp,
                CalledFromCLT = calledFromCLT,
            };

            // True runs Core.Start and false runs Core.StartProtected; either way the outcome is
            // read from core.Result.
            if (checkForLicence)
            {
                core.Start();
            }
            else
            {
                core.StartProtected();
            }
                
            return core.Result;
        }
    }
}
