/*
 * Builds a command context around a new UIApplication and a selection of two elements, runs the
 * three WallPlus commands through IExternalCommand.Execute and prints each Result under its class
 * name. It then calls cModifyFrame.Start directly, with null and false. Last, it hands one
 * CantReplaceWarningSwallower four failure lists and prints each list's length with the
 * FailureProcessingResult the swallower gives for it.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaltaTia.Revit.Extentions.Forms;
using JaltaTia.Revit.WallPlus;
using JaltaTia.Revit.WallPlus.Commands;

namespace RevitCommandsExample
{
    /// <summary>
    /// Does the host program's part: runs each WallPlus command as it would, with a selection, and
    /// hands the failures preprocessor a few failure lists, printing what each answers.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            var commandData = new ExternalCommandData { Application = new UIApplication() };
            var selection = new ElementSet { new Element { Id = new ElementId(101) }, new Element { Id = new ElementId(102) } };
            // Holding the commands as IExternalCommand calls them the way the host does, through
            // the interface, not through their own types.
            IExternalCommand[] commands = { new cModifyFrame(), new cModifyStructuralConnections(), new cModifyStructuralFramings() };
            foreach (var command in commands)
            {
                // Execute takes the message by ref, so each command gets a fresh empty one and no
                // text from an earlier command carries over.
                var message = "";
                var result = command.Execute(commandData, ref message, selection);
                Console.WriteLine(command.GetType().Name + ": " + result);
            }
            Console.WriteLine("cModifyFrame.Start without the licence check: " + cModifyFrame.Start(commandData.Application, null, false));

            var other = new FailureDefinitionId(Guid.NewGuid());
            // The lists range from no failures, to one failure with a Default attempt, to two
            // failures where one is CannotMakeTypeCB, to one failure with three resolutions
            // already tried, so the answers can be compared case by case.
            var failureLists = new[]
            {
                new FailureMessageAccessor[0],
                new[] { new FailureMessageAccessor(other, FailureResolutionType.Default) },
                new[] { new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB) },
                new[] { new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements) },
            };
            var swallower = new CantReplaceWarningSwallower();
            foreach (var failures in failureLists)
                Console.WriteLine("Failures " + failures.Length + ": " + swallower.PreprocessFailures(new FailuresAccessor(failures)));
        }
    }
}
