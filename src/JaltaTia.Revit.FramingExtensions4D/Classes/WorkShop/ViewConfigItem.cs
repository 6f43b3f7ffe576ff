/*
 * Renames a Revit view to a prefixed name and reports whether the view ended up with exactly that
 * name, optionally trying up to 50 numbered variants first, and logs failures to the assembly
 * error log when asked.
 */
#region NAMESPACES

using _ML = JaltaTia.Revit.FramingExtensions4D.Resources.ML;

#endregion

#region USING

using JaltaTia.ElementUtils;
using JaltaTia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using JaltaTia.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;

#endregion

namespace JaltaTia.Revit.FramingExtensions4D.Classes.WorkShop;

public class ViewConfigItem
{
    /// <summary>
    /// A null view or a blank prefix plus name returns true without renaming anything.
    /// </summary>
    public bool SetViewName(View view, string name, string viewNamePrefix = "",
        bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
    {
        // Any exception outside the loop is logged with its message and returns false.
        try
        {
            if (view != null &&
                !string.IsNullOrWhiteSpace(viewNamePrefix + name))
            {
                if (tryToSetOtherNameIfFailedToSetPassedOne)
                {
                    var basename = name;
                    var basenameCleared = basename;

                    // Trailing digits are stripped so that numbered retries replace the old
                    // number: "Detail 12" becomes "Detail ".
                    while (basenameCleared.Length > 0 && char.IsDigit(basenameCleared[basenameCleared.Length - 1]))
                        basenameCleared = basenameCleared.Substring(0, basenameCleared.Length - 1);

                    // The first pass tries the requested name, and later passes try "Detail 1",
                    // "Detail 2" and so on, for at most 50 attempts.
                    for (var i = 1; i <= 50; i++)
                        try
                        {
                            view.SetViewName(viewNamePrefix + basename);

                            if (view.GetViewName() == viewNamePrefix + basename)
                                break;

                            // A name made only of digits leaves basenameCleared empty, so this
                            // index throws and the catch path builds the candidate instead.
                            if (basenameCleared[basenameCleared.Length - 1] != ' ')
                                basenameCleared += " ";

                            basename = basenameCleared + i;
                        }
                        catch
                        {
                            // When a rename throws, the next candidate is built from the
                            // unstripped name, so "Detail 12" becomes "Detail 121" with no space.
                            basename = name + i;
                        }
                }
                else
                {
                    view.SetViewName(viewNamePrefix + name);
                }

                // Checked against the requested name, so a view left with a numbered variant still
                // logs and returns false.
                if (view.GetViewName() != viewNamePrefix + name)
                {
                    if (addErrorsToLog)
                        AssemblyErrorLoger.Log(ReportItemType.ERROR, view,
                            string.Format(
                                _ML.SmartAssembliesML.GetString(_ML.SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));

                    return false;
                }
            }
        }
        catch (System.Exception ex)
        {
            if (addErrorsToLog)
                AssemblyErrorLoger.Log(ReportItemType.ERROR, view, ex.Message);

            return false;
        }

        return true;
    }
}
