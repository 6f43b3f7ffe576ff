/*
 * Builds placeholder parameter entries, each tagged with one of three fixed GUID strings, and
 * gives string extension checks that tell those placeholders apart from real parameter uids.
 */
using JaltaTia.BimCore.Enums;
using JaltaTia.BimCore.Models.Parameters;
using JaltaTia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;


namespace JaltaTia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
public static class AdditionalCalculatedParamInfoUtils
{
    #region additionalParams
    /// <summary>
    /// The Is* checks below compare against these uppercase strings with case-sensitive ordinal
    /// equality, so a lowercase form of the same GUID does not match.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
    public static ParamInfo ConstructByConfigurationParamInfo() => new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    public static ParamInfo ConstructCreateSharedParamParamInfo() => new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));

    /// <summary>
    /// Each call returns a new read-only integer entry marked as calculated, carrying the sort-mark
    /// uid.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData() => new ParamInfo()
    {
        Uid = CalculatedSortMarkParamGuid,
        Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
        Source = ParameterSource.CALCULATED,
        ParamStorageType = StorageType.Integer,
        IsReadOnly = true
    };

    /// <summary>
    /// A null uid returns false here rather than throwing.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;

    #endregion
}
