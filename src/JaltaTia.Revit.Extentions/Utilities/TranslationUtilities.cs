using System.Reflection;
using Ac.Mui;

namespace JaltaTia.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>The localized text of the code, or the default when there is none.</summary>
        public static string GetText(string code, string defaultValue)
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), code, defaultValue);
        }
    }
}
