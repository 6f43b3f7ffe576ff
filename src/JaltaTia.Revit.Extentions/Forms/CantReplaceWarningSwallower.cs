/*
 * Acts as a Revit failures preprocessor that checks a transaction's failure messages in order and
 * rolls the transaction back on the first message matching either rule below; otherwise processing
 * continues.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JaltaTia.Revit.Extentions.Forms
{
    /// <summary>
    /// Handles warnings and failures raised during transactions in Revit.
    /// </summary>
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        /// <inheritdoc />
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            var failureMessages = failuresAccessor.GetFailureMessages();
            foreach (var failure in failureMessages)
            {
                // Three or more attempted resolution types means retries have not cleared this
                // failure, so the user is told before rollback.
                if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }

                // This family failure rolls back without a dialog.
                if (failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached when no message matched, including when there are none.
            return FailureProcessingResult.Continue;
        }
    }
}
