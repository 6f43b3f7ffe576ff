/*
 * Runs command and helper code with plain data objects, without the host. Console output is
 * captured to read what the dialogs say. The failure preprocessor, the line comparer, the
 * sort-mark pseudo parameters, the max search and the ToString of two holder types are checked
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaltaTia.Geometry;
using JaltaTia.Revit.Extentions.Calculate.Heating;
using JaltaTia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using JaltaTia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using JaltaTia.Revit.Extentions.Forms;
using JaltaTia.Revit.SmartDetails.Extensions;
using JaltaTia.Revit.WallPlus;
using JaltaTia.Revit.WallPlus.Commands;
using Xunit;

namespace Program.Tests
{
    public class RevitSideTests
    {
        /// <summary>What the action writes to the console, where the task dialog stand-in shows.</summary>
        public static string Output(Action action)
        {
            // The current writer is kept so that it can be put back afterwards.
            var console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally means a throwing action cannot leave the console redirected
                // for later tests. The captured text is returned only when the action completes.
                Console.SetOut(console);
            }
            return writer.ToString();
        }

        [Fact]
        public void WallPlusCommandsRefuseToRunUnlicensed()
        {
            var commandData = new ExternalCommandData { Application = new UIApplication() };
            // Each of the three commands must show a message mentioning "licence" and answer
            // Failed.
            foreach (IExternalCommand command in new IExternalCommand[] { new cModifyFrame(), new cModifyStructuralConnections(), new cModifyStructuralFramings() })
            {
                var message = "";
                var result = Result.Succeeded;
                // The result is set inside the lambda so that it can be checked after Output
                // returns.
                Assert.Contains("licence", Output(() => result = command.Execute(commandData, ref message, new ElementSet())));
                Assert.Equal(Result.Failed, result);
            }
        }

        [Fact]
        public void WithoutTheLicenceCheckTheFrameCommandFindsNoTool()
        {
            var called = false;
            var result = Result.Succeeded;
            // The message should name 'cModifyFrame' as the tool it cannot find. The result should
            // be Failed, and the callback must never run.
            Assert.Contains("'cModifyFrame'", Output(() => result = cModifyFrame.Start(new UIApplication(), () => called = true, false)));
            Assert.Equal(Result.Failed, result);
            Assert.False(called);
        }

        [Fact]
        public void WithoutProductInformationWallPlusDoesNotRun()
        {
            // Runs in an isolated install that has no package file.
            Assert.Contains("product information", InstalledAddIn.Run(null, addIn => addIn.WallPlusOutput()));
        }

        [Fact]
        public void ThePreprocessorRollsBackUnmakeableTypesAndEndlessRetries()
        {
            var swallower = new CantReplaceWarningSwallower();
            // A failure carrying two resolution types, expected to be let through. triedThrice
            // carries three and is expected to roll back.
            var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()), FailureResolutionType.Default, FailureResolutionType.FixElements);
            var cannotMakeType = new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid));
            var triedThrice = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()), FailureResolutionType.Default, FailureResolutionType.FixElements, FailureResolutionType.DeleteElements);
            FailureProcessingResult Preprocess(params FailureMessageAccessor[] failures) => swallower.PreprocessFailures(new FailuresAccessor(failures));

            // No failures, or only the unrelated one, lets the transaction continue.
            Assert.Equal(FailureProcessingResult.Continue, Preprocess());
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(other));
            var result = FailureProcessingResult.Continue;
            // A cannot-make-type failure among others rolls back and writes nothing to the
            // console.
            Assert.Equal("", Output(() => result = Preprocess(other, cannotMakeType)));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            // The failure with three resolution types also rolls back, and this time writes
            // "Cannot resolve failures".
            Assert.Contains("Cannot resolve failures", Output(() => result = Preprocess(triedThrice)));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
        }

        [Fact]
        public void EqualLinesHashAlikeSoASetKeepsOneOfEach()
        {
            // Local helper that builds a line along the x axis from x1 to x2.
            Line Line(double x1, double x2) => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, 0, 0), new XYZ(x2, 0, 0));
            // (0,1) is added twice and kept once, while the reversed (1,0) and the longer (0,2)
            // are distinct, which gives 3.
            var lines = new HashSet<Line>(new LineComparer()) { Line(0, 1), Line(0, 1), Line(1, 0), Line(0, 2) };

            Assert.Equal(3, lines.Count);
            Assert.False(new LineComparer().Equals(Line(0, 1), Line(1, 0)));
            // Comparing with null answers false and does not throw.
            Assert.False(new LineComparer().Equals(Line(0, 1), null));
        }

        [Fact]
        public void SortMarkPseudoParametersCarryTheirNamesAndIds()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.Equal("<Create New Shared Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name);
            Assert.Equal("Sort Mark Number", sortMark.Name);
            Assert.True(sortMark.IsReadOnly);
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // The UID check is case-sensitive: the lower-cased UID is no longer recognized. A null
            // string answers false.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(((string)null).IsCreateSharedParamGuid());
        }

        [Fact]
        public void GetMaxReturnsTheFirstOfEqualMaximaAndRefusesAnEmptySequence()
        {
            var items = new[] { "b", "ccc", "ddd", "a" };
            // The lengths are 1, 3, 3 and 1, so "ccc" and "ddd" tie. Assert.Same requires the
            // first of them, items[1].
            Assert.Same(items[1], items.GetMax(s => s.Length));
            // An empty sequence throws instead of returning a default.
            Assert.Throws<InvalidOperationException>(() => new string[0].GetMax(s => s.Length));
        }

        [Fact]
        public void HoldersDescribeThemselves()
        {
            var radiator = new RadiatorSymbolInfo(new FamilySymbol { Id = new ElementId(7) }, 1500, 1.2);
            var row = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2" };

            // Only the leading part of each text is fixed. For the row, the unset sort mark id
            // prints as nothing after "Sort Mark Id :".
            Assert.StartsWith("symbolId=7;Power=1500;Length=", radiator.ToString());
            Assert.StartsWith("CurrentMark : A1, New Mark : A2, Sort Mark Id : ,", row.ToString());
        }
    }
}
