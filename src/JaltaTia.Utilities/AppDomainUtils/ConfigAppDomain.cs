/*
 * Keeps string settings in the current AppDomain through SetData and GetData, so any code running
 * in that AppDomain reads the same values without passing them around. Setters store a value under
 * a fixed key, getters read it back and fall back to a default when the key is unset or the lookup
 * fails, and errors are swallowed throughout. InitAppDomain stores the product and sub-product
 * names that ApplicationData turns into folder paths and that IsWoodFramingClt and
 * IsSmartDocumentation test. Any value read before its setter runs comes back as the getter's
 * default, often an empty string.
 */
using System;

namespace JaltaTia.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Key names for the language and dock vendor entries; the methods below read these fields
        /// on each call, so assigning a new name redirects both setting and getting.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// No method in this class stores the LibraryPathFull key, so the result is empty until it
        /// is set through SetValue.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.LibraryPathFull", "");
        }
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsF22.LibraryPath", path);
            }
            catch
            {

            }
        }
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.LibraryPath", "");
        }
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("JaltaTia.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("JaltaTia.Domain.LibraryPath", "");
            }
            catch
            {

            }
            return "";
        }
        
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// AppDomain.SetData replaces any earlier value under the same key; a stored null is later
        /// read back by GetValue as the default.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                System.AppDomain.CurrentDomain.SetData(code, value);
            }
            catch { }
        }
        /// <summary>
        /// Any stored object is returned through ToString. Missing keys or errors return
        /// defaultValue, so callers never see an exception.
        /// </summary>
        public static string GetValue(string code, string defaultValue)
        {
            try
            {
                object obj = System.AppDomain.CurrentDomain.GetData(code);
                if (obj != null)
                {
                    return obj.ToString();
                }
                else
                {
                    return defaultValue;
                }
            }
            catch
            {
            }
            return defaultValue;
        }
        /// <summary>
        /// True when either the sub-product key or the separate SubProductF22CLT key holds exactly
        /// DOCUMENTATION; the comparison is case-sensitive, so documentation in lower case does not
        /// match.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF22", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF22CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Matches the sub-product CLT or OAK exactly; ApplicationData.GetFileName uses this
        /// together with IsSmartDocumentation to switch to the static-folder key.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF22", "") == "CLT" ||
                ConfigAppDomain.GetValue("ApplicationData_SubProductF22", "") == "OAK")
            {
                return true;
            }
            return false;
        }
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }
            if (IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the four values first, then hides the progress cancel button and clears the
        /// active function. Everything sits in one try, so if HideCancelButton throws, the values
        /// already stored stay but ActiveFunction is not reset.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF22, string ApplicationData_SubProductF22, string HelpURL)
        {
            try
            {
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.LocalizationLanguage", LocalizationLanguage);
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.HelpURL", HelpURL);
                ConfigAppDomain.SetValue("ApplicationData_ProductF22", ApplicationData_ProductF22);
                ConfigAppDomain.SetValue("ApplicationData_SubProductF22", ApplicationData_SubProductF22);
                JaltaTia.ProgressBar.Progress.HideCancelButton();
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.ActiveFunction", "");
            }
            catch (Exception f)
            {
            }
        }
        /// <summary>
        /// SetComponentDisplayName runs even when the setup above failed, since InitAppDomain
        /// swallows its own errors.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF22, string ApplicationData_SubProductF22, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductF22, ApplicationData_SubProductF22, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }
        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.ComponentName", componentName);
        }
        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.ComponentDisplayName", "");
        }
        public static void SetActiveFunction(string value)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.ActiveFunction", value);
        }
        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.ActiveFunction", "");
        }
        /// <summary>
        /// Falls back to tools4revit rather than an empty string when no component name is stored.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.ComponentName", "tools4revit");
        }
        public static void SetDisplayVersion(string displayVersion)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.DisplayVersion", displayVersion);
        }
        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.DisplayVersion", "");
        }
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF22.ProgramDataForlder", programDataForlder);
        }
        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.ProgramDataForlder", "");
        }
        public static void ShowHelp()
        {
            try
            {
                string helpURL = GetHelpUrl();
                // GetHelpUrl returns "" by default, so an empty URL is skipped like a null one.
                if (!string.IsNullOrEmpty(helpURL))
                {
                    WebUtils.HttpLinkLauncher.OpenLink(helpURL);
                }
            }
            catch (Exception f)
            {
            }
        }
        /// <summary>
        /// Reads the HelpURL key written by InitAppDomain; defaultValue applies only while nothing
        /// is stored there.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsF22.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                ConfigAppDomain.SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {

            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Looks up a per-application help address: the value of the component's AppGuid parameter
        /// is put before HelpUrl to form the key, so a value abc reads abcHelpUrl. A missing or
        /// blank parameter, a blank stored URL or any exception gives an empty string.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                Ac.Products.Parameter appGuid = component.Parameters.Find(x => x.Key == "AppGuid");
                if (appGuid != null && !string.IsNullOrWhiteSpace(appGuid.Value))
                {
                    string viewGuiHelpUrl = GetValue(appGuid.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(viewGuiHelpUrl))
                    {
                        return viewGuiHelpUrl;
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Null, empty or whitespace input is stored as en, so the stored value is never blank; any
        /// other input is stored as given, unchecked.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Default panel name TOOLS 4 BIM applies while the vendor panel key is unset.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
