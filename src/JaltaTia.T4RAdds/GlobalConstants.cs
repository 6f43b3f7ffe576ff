/*
 * Holds display texts for a set of category entries as public static strings. Each field is filled
 * by passing a fixed key to Ac.Mui.Localization.GetString. The values are computed once, when the
 * type is initialized, so later changes are not picked up. The fields are not readonly, so any
 * code may reassign them.
 */
using System.Text;

namespace JaltaTia.T4RAdds
{
    public class GlobalConstants
    {
        /// <summary>
        /// The constructor does nothing, because all values live in static fields and an instance
        /// holds no state.
        /// </summary>
        public GlobalConstants()
        {
        }

        public static string AllCategories = Ac.Mui.Localization.GetString("comboBoxItemAllCategories");

        public static string T4RAddons = Ac.Mui.Localization.GetString("comboBoxItemT4RAddons");

        public static string T4RFreeAddons = Ac.Mui.Localization.GetString("comboBoxItemT4RFreeAddons");

        public static string SmartModelling = Ac.Mui.Localization.GetString("comboBoxItemSmartModelling");

        public static string FastDocumentation = Ac.Mui.Localization.GetString("comboBoxItemFastDocumentation");

        public static string BimTreeManager = Ac.Mui.Localization.GetString("comboBoxItemBimTreeManager");

        public static string SmartAssemblies = Ac.Mui.Localization.GetString("comboBoxItemSmartAssemblies");

        /// <summary>
        /// This is the only call that passes a second argument along with its key.
        /// </summary>
        public static string SmartDetails = Ac.Mui.Localization.GetString("comboBoxItemSmartDetails", "Smart Details");

        public static string MetalFramingPRO = Ac.Mui.Localization.GetString("comboBoxItemMetalFramingPro");

        public static string CutOpeningPro = Ac.Mui.Localization.GetString("comboBoxItemCutOpeningPro");

        public static string SustainableDesign = Ac.Mui.Localization.GetString("comboBoxItemSustainableDesign");

        public static string WoodFraming = Ac.Mui.Localization.GetString("comboBoxItemWoodFraming");

        public static string MEPEngineeringPro = Ac.Mui.Localization.GetString("comboBoxItemMEPEngineeringPro");

        public static string SmartBrowserPro = Ac.Mui.Localization.GetString("comboBoxItemSmartBrowserPro");

        public static string InsertElements = Ac.Mui.Localization.GetString("comboBoxItemInsertElements");
    }
}
