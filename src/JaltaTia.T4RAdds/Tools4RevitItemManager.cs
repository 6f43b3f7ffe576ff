/*
 * Builds a catalogue of product cards for a WinForms screen and shows them by category.
 * FillTools4RevitProducts and FillBIMTools4RevitProducts each dispose and drop any earlier cards,
 * then create one Tools4RevitItem control per product from localized strings and a logo resource.
 * They file the cards under category keys in a dictionary owned by the caller, and list those
 * keys, plus an all-categories entry, in a combo box. FillFlowLayoutPanelByCategory then uses that
 * same dictionary to put one category's cards, or all of them, into the flow panel. A fill must
 * run before any display call, and each refill disposes the cards of the one before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ac.Mui;
using JaltaTia.T4RAdds.Properties;

namespace JaltaTia.T4RAdds
{
    /// <summary>
    /// Holds no state of its own: every member is static, and the card dictionary, combo box and
    /// flow panel all belong to the caller and are passed in on each call.
    /// </summary>
    public class Tools4RevitItemManager
    {
        /// <summary>
        /// Rebuilds the dictionary with two category keys: ten cards under T4RAddons and two under
        /// T4RFreeAddons. It then refills the combo box with the all-categories entry and those two
        /// keys. No parameter is reassigned, so ref only requires that the caller pass variables,
        /// and the caller's references stay the same. The dictionary and combo box must not be
        /// null, because the Add calls below and the combo box filling dereference them without a
        /// check.
        /// </summary>
        public static void FillTools4RevitProducts(ref FlowLayoutPanel flowlayoutPanel, ref ComboBox combobox, ref Dictionary<string, List<Tools4RevitItem>> AllTools)
        {
            #region Clear Data

            // Resetting the shared dictionary lets this method be called again to rebuild the
            // lists, for example after the display language changes, without keeping stale items;
            // the stale items are disposed. The dictionary is passed in so the caller keeps the
            // same instance for FillFlowLayoutPanelByCategory.
            if (AllTools != null)
            {
                // Disposal has to come before Clear, because once the dictionary is cleared it no
                // longer holds references to the old cards and they could not be disposed here.
                DisposeItems(AllTools);
                // After Clear the instance has no keys, so the Add calls in the init region cannot
                // throw for a duplicate key on a second or later fill.
                AllTools.Clear();
            }

            // Clearing the items also resets the selection to -1. Setting SelectedIndex to 0 at
            // the end of the method is therefore a real change, and it raises the combo box's
            // SelectedIndexChanged event.
            if (combobox != null && combobox.Items != null && combobox.Items.Count > 0)
            {
                combobox.Items.Clear();
            }

            // Removing the controls from the panel does not dispose them. The old cards are
            // released by the DisposeItems call above.
            if (flowlayoutPanel != null && flowlayoutPanel.Controls != null && flowlayoutPanel.Controls.Count > 0)
            {
                flowlayoutPanel.Controls.Clear();
            }

            #endregion

            #region .......INIT

            // These keys must exist before any card is filed, because each AllTools[key] lookup
            // below throws KeyNotFoundException for a missing key. The combo box is later filled
            // with the same constants, so a selected value matches a dictionary key, except the
            // all-categories entry, which has no list of its own.
            AllTools.Add(GlobalConstants.T4RAddons, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.T4RFreeAddons, new List<Tools4RevitItem>());

            #endregion


            #region PRODUCTS T4R

            // Each card is built from a localized product name, a localized description, the
            // product page address, the localized caption for its button and a logo image from the
            // project resources. The last argument is null for every card in this file. The
            // Localization lookups run on every fill, so a refill picks up whatever strings
            // Localization returns at that time.
            Tools4RevitItem panel010 = new Tools4RevitItem(
                                    Localization.GetString("labelProductExcel2Revit"),
                                    Localization.GetString("labelProductDescriptionExcel2Revit"),
                                    "http://www.vendor.example/products/tools4revit/excel2r",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Excel2R_logo_170x40,
                                    null);
            // Cards are added in this order, panel010 through panel019, ten in all. When the
            // T4RAddons category is shown, FillFlowLayoutPanelByCategory lays them out in that
            // same list order.
            AllTools[GlobalConstants.T4RAddons].Add(panel010);

            Tools4RevitItem panel011 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSortMark"),
                                    Localization.GetString("labelProductDescriptionSortMark"),
                                    "http://www.vendor.example/products/tools4revit/sort-mark",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Sort_Mark_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel011);

            Tools4RevitItem panel012 = new Tools4RevitItem(
                                    Localization.GetString("labelProductDynamicLegend"),
                                    Localization.GetString("labelProductDescriptionDynamicLegend"),
                                    "http://www.vendor.example/products/tools4revit/dynamic-legend",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Dynamic_Legend_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel012);

            Tools4RevitItem panel013 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartSheets"),
                                    Localization.GetString("labelProductDescriptionSmartSheets"),
                                    "http://www.vendor.example/products/tools4revit/smart-sheets",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Sheets_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel013);

            Tools4RevitItem panel014 = new Tools4RevitItem(
                                    Localization.GetString("labelProductQuickDimension"),
                                    Localization.GetString("labelProductDescriptionQuickDimension"),
                                    "http://www.vendor.example/products/tools4revit/quick-dimensions",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Quick_Dimensions_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel014);

            Tools4RevitItem panel015 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartFloors"),
                                    Localization.GetString("labelProductDescriptionSmartFloors"),
                                    "http://www.vendor.example/products/tools4revit/smart-floors",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Floors_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel015);

            Tools4RevitItem panel016 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartWalls"),
                                    Localization.GetString("labelProductDescriptionSmartWalls"),
                                    "http://www.vendor.example/products/tools4revit/smart-walls",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Walls_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel016);
            
            Tools4RevitItem panel017 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSortCope"),
                                    Localization.GetString("labelProductDescriptionSortCope"),
                                    "http://www.vendor.example/products/tools4revit/sortcope",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Sort_and_Cope_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel017);

            Tools4RevitItem panel018 = new Tools4RevitItem(
                                    Localization.GetString("labelProductRASManager"),
                                    Localization.GetString("labelProductDescriptionRASManager"),
                                    "http://www.vendor.example/products/tools4revit/ras-manager",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.RAS_Manager_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel018);

            Tools4RevitItem panel019 = new Tools4RevitItem(
                                    Localization.GetString("labelProductUValue"),
                                    Localization.GetString("labelProductDescriptionUValue"),
                                    "http://www.vendor.example/products/tools4revit/u-value",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.U_Value_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RAddons].Add(panel019);

            #endregion

            #region PRODUCTS T4R FREE ADDS

            // The free category gets two cards: panel020 and panel021. The all-categories view of
            // this fill therefore shows 10 + 2 = 12 cards.
            Tools4RevitItem panel020 = new Tools4RevitItem(
                                    Localization.GetString("labelProductCutOpeningLT"),
                                    Localization.GetString("labelProductDescriptionCutOpeningLT"),
                                    "http://www.vendor.example/products/tools4revit/cut-opening-free",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Cut_Opening_Free_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RFreeAddons].Add(panel020);

            Tools4RevitItem panel021 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartBrowserFree"),
                                    Localization.GetString("labelProductDescriptionSmartBrowserFree"),
                                    "http://www.vendor.example/products/tools4revit/smart-browser-free",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Browser_Free_logo_170x40,
                                    null);
            AllTools[GlobalConstants.T4RFreeAddons].Add(panel021);

            #endregion


            #region Fill ComboBox Category

            // This check is always true once the Clear above has run, so the three entries are
            // added on every fill. The order of the entries is the order of the drop-down, and
            // index 0, the all-categories entry, becomes the starting selection.
            if(combobox.Items.Count == 0)
            {
                //ALL
                combobox.Items.Add(GlobalConstants.AllCategories);
                //T4RAddons
                combobox.Items.Add(GlobalConstants.T4RAddons);
                //T4RFREE
                combobox.Items.Add(GlobalConstants.T4RFreeAddons);
                //Set
                combobox.SelectedIndex = 0;
            }
            #endregion
        }

        /// <summary>
        /// Same steps as FillTools4RevitProducts, but with ten category keys for the BIM products.
        /// The first seven keys get one card each, and MEPEngineeringPro, WoodFraming and
        /// MetalFramingPRO get four each, so the all-categories view shows 7 + 3 × 4 = 19 cards.
        /// The dictionary and combo box must not be null, because they are used without a check
        /// after the clearing region.
        /// </summary>
        public static void FillBIMTools4RevitProducts(ref FlowLayoutPanel flowlayoutPanel, ref ComboBox combobox, ref Dictionary<string, List<Tools4RevitItem>> AllTools)
        {
            #region Clear Data

            // As in FillTools4RevitProducts, the dictionary is emptied first so the Add calls
            // below cannot meet a key from an earlier fill. The same dictionary instance is then
            // reused by the caller. The items of the earlier fill are disposed.
            if (AllTools != null)
            {
                // Disposal must run while the dictionary still holds the earlier cards. That
                // applies whichever fill method produced them, because both use the same
                // dictionary shape.
                DisposeItems(AllTools);
                AllTools.Clear();
            }

            if (combobox != null && combobox.Items != null && combobox.Items.Count > 0)
            {
                combobox.Items.Clear();
            }

            if (flowlayoutPanel != null && flowlayoutPanel.Controls != null && flowlayoutPanel.Controls.Count > 0)
            {
                flowlayoutPanel.Controls.Clear();
            }

            #endregion

            #region .......INIT

            // All ten keys are created up front so that each later AllTools[key] lookup finds its
            // list. A key constant that equals another would make the second Add throw
            // ArgumentException.
            AllTools.Add(GlobalConstants.SmartDetails, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.BimTreeManager, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.SmartAssemblies, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.CutOpeningPro, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.SmartBrowserPro, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.InsertElements, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.SustainableDesign, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.MEPEngineeringPro, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.WoodFraming, new List<Tools4RevitItem>());
            AllTools.Add(GlobalConstants.MetalFramingPRO, new List<Tools4RevitItem>());

            #endregion



            #region PRODUCTS BimRevit SMART DETAILS

            // This card and the others in this method are built the same way as in
            // FillTools4RevitProducts: localized name, localized description, page address,
            // localized button caption, logo resource, and null last.
            Tools4RevitItem panel000 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartDetails"),
                                    Localization.GetString("labelProductDescriptionSmartDetails"),
                                    "http://www.vendor.example/products/bim-solutions/smart-details",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.smartdetails17x41,
                                    null);
            AllTools[GlobalConstants.SmartDetails].Add(panel000);

            #endregion

            #region PRODUCTS BimRevit BIM TREE MANAGER

            Tools4RevitItem panel010 = new Tools4RevitItem(
                                    Localization.GetString("labelProductBimTreeManager"),
                                    Localization.GetString("labelProductDescriptionBimTreeManager"),
                                    "http://www.vendor.example/products/bim-solutions/bim-tree-manager",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.BIM_Tree_logo_170x41,
                                    null);
            AllTools[GlobalConstants.BimTreeManager].Add(panel010);

            #endregion

            #region PRODUCTS BimRevit SMART ASSEMBLIES

            Tools4RevitItem panel020 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartAssemblies"),
                                    Localization.GetString("labelProductDescriptionSmartAssemblies"),
                                    "http://www.vendor.example/products/bim-solutions/smart-assemblies",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Assemblies_logo_170x40,
                                    null);
            AllTools[GlobalConstants.SmartAssemblies].Add(panel020);

            #endregion

            #region PRODUCTS BimRevit CUT & OPENING

            Tools4RevitItem panel030 = new Tools4RevitItem(
                                    Localization.GetString("labelProductCutOpeningPro"),
                                    Localization.GetString("labelProductDescriptionCutOpeningPro"),
                                    "http://www.vendor.example/products/bim-solutions/cut-opening",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Cut_Opening_logo_170x41,
                                    null);
            AllTools[GlobalConstants.CutOpeningPro].Add(panel030);

            #endregion

            #region PRODUCTS BimRevit SMART BROWSER

            Tools4RevitItem panel040 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartBrowserPro"),
                                    Localization.GetString("labelProductDescriptionSmartBrowserPro"),
                                    "http://www.vendor.example/products/bim-solutions/smart-browser-manage",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Browser_Manage_logo_170x41,
                                    null);
            AllTools[GlobalConstants.SmartBrowserPro].Add(panel040);

            #endregion

            #region PRODUCTS BimRevit INSERT ELEMENTS

            Tools4RevitItem panel050 = new Tools4RevitItem(
                                    Localization.GetString("labelProductInsertElements"),
                                    Localization.GetString("labelProductDescriptionInsertElements"),
                                    "http://www.vendor.example/products/bim-solutions/insert-elements",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Insert_Elements_logo_170x40,
                                    null);
            AllTools[GlobalConstants.InsertElements].Add(panel050);

            #endregion

            #region PRODUCTS BimRevit SUSTAINABLE DESIGN

            Tools4RevitItem panel060 = new Tools4RevitItem(
                                    Localization.GetString("labelProductBuildingEnergy"),
                                    Localization.GetString("labelProductDescriptionBuildingEnergy"),
                                    "http://www.vendor.example/products/bim-solutions/building-energy",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Building_Energy_logo_170x41,
                                    null);
            AllTools[GlobalConstants.SustainableDesign].Add(panel060);

            #endregion

            #region PRODUCTS BimRevit MEP ENGINEERING 

            // MEPEngineeringPro holds four cards, panel070 to panel073. Selecting that category
            // shows all four in this order.
            Tools4RevitItem panel070 = new Tools4RevitItem(
                                    Localization.GetString("labelProductRHeating"),
                                    Localization.GetString("labelProductDescriptionRHeating"),
                                    "http://www.vendor.example/products/bim-solutions/mep-engineering-r-heating",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.R_Heating_logo_170x41,
                                    null);
            AllTools[GlobalConstants.MEPEngineeringPro].Add(panel070);

            Tools4RevitItem panel071 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartHangers"),
                                    Localization.GetString("labelProductDescriptionSmartHangers"),
                                    "http://www.vendor.example/products/bim-solutions/mep-engineering-smart-hangers",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Hangers_logo_170x41,
                                    null);
            AllTools[GlobalConstants.MEPEngineeringPro].Add(panel071);

            Tools4RevitItem panel072 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartDiffuser"),
                                    Localization.GetString("labelProductDescriptionSmartDiffuser"),
                                    "http://www.vendor.example/products/bim-solutions/mep-engineering-smart-diffusers",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Diffusers_logo_170x41,
                                    null);
            AllTools[GlobalConstants.MEPEngineeringPro].Add(panel072);

            Tools4RevitItem panel073 = new Tools4RevitItem(
                                    Localization.GetString("labelProductSmartSprinklers"),
                                    Localization.GetString("labelProductDescriptionSmartSprinklers"),
                                    "http://www.vendor.example/products/bim-solutions/mep-engineering-smart-sprinklers",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Smart_Sprinklers_logo_170x41,
                                    null);
            AllTools[GlobalConstants.MEPEngineeringPro].Add(panel073);

            #endregion

            #region PRODUCTS BimRevit WOOD FRAMING

            // Each of the four wood framing cards, panel080 to panel083, is filed under the single
            // WoodFraming key, so they are always shown together.
            Tools4RevitItem panel080 = new Tools4RevitItem(
                                    Localization.GetString("labelProductFloor"),
                                    Localization.GetString("labelProductDescriptionWall"),
                                    "http://www.vendor.example/products/bim-solutions/wood-framing-floor",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Wood_Floor_logo_170x41,
                                    null);
            AllTools[GlobalConstants.WoodFraming].Add(panel080);

            Tools4RevitItem panel081 = new Tools4RevitItem(
                                    Localization.GetString("labelProductWall"),
                                    Localization.GetString("labelProductDescriptionWall"),
                                    "http://www.vendor.example/products/bim-solutions/wood-framing-wall",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Wood_Wall_logo_170x41,
                                    null);
            AllTools[GlobalConstants.WoodFraming].Add(panel081);

            Tools4RevitItem panel082 = new Tools4RevitItem(
                                    Localization.GetString("labelProductTruss"),
                                    Localization.GetString("labelProductDescriptionTruss"),
                                    "http://www.vendor.example/products/bim-solutions/wood-framing-trussrt",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Wood_Truss_RT_logo_170x41,
                                    null);
            AllTools[GlobalConstants.WoodFraming].Add(panel082);

            Tools4RevitItem panel083 = new Tools4RevitItem(
                                    Localization.GetString("labelProductRafter"),
                                    Localization.GetString("labelProductDescriptionRafter"),
                                    "http://www.vendor.example/products/bim-solutions/wood-framing-rafter",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Wood_Rafter_logo_170x41,
                                    null);
            AllTools[GlobalConstants.WoodFraming].Add(panel083);

            #endregion

            #region PRODUCTS BimRevit METAL FRAMING

            // The metal framing cards follow the same pattern: four cards, panel090 to panel093,
            // under MetalFramingPRO.
            Tools4RevitItem panel090 = new Tools4RevitItem(
                                    Localization.GetString("labelProductFloorM"),
                                    Localization.GetString("labelProductDescriptionFloorM"),
                                    "http://www.vendor.example/products/bim-solutions/metal-framing-floor",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Metal_Floor_logo_170x41,
                                    null);
            AllTools[GlobalConstants.MetalFramingPRO].Add(panel090);

            Tools4RevitItem panel091 = new Tools4RevitItem(
                                    Localization.GetString("labelProductWallM"),
                                    Localization.GetString("labelProductDescriptionWallM"),
                                    "http://www.vendor.example/products/bim-solutions/metal-framing-wall",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Metal_Wall_170x40,
                                    null);
            AllTools[GlobalConstants.MetalFramingPRO].Add(panel091);

            Tools4RevitItem panel092 = new Tools4RevitItem(
                                    Localization.GetString("labelProductTrussM"),
                                    Localization.GetString("labelProductDescriptionTrussM"),
                                    "http://www.vendor.example/products/bim-solutions/metal-framing-truss",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Metal_Truss_170x41,
                                    null);
            AllTools[GlobalConstants.MetalFramingPRO].Add(panel092);

            Tools4RevitItem panel093 = new Tools4RevitItem(
                                    Localization.GetString("labelProductRafterM"),
                                    Localization.GetString("labelProductDescriptionRafterM"),
                                    "http://www.vendor.example/products/bim-solutions/metal-framing-rafter",
                                    Localization.GetString("buttonReadMore"),
                                    Properties.Resources.Metal_Rafter_logo_170x40,
                                    null);
            AllTools[GlobalConstants.MetalFramingPRO].Add(panel093);

            #endregion

            #region Fill ComboBox Category

            // Adds eleven entries: the all-categories entry and then each of the ten dictionary
            // keys once. The drop-down order differs from the order in which the keys were added
            // to the dictionary. That does not matter for selection, because
            // FillFlowLayoutPanelByCategory matches the selected value by key, not by position.
            if (combobox.Items.Count == 0)
            {
                //ALL
                combobox.Items.Add(GlobalConstants.AllCategories);
                //BimRevitSmartDetails
                combobox.Items.Add(GlobalConstants.SmartDetails);
                //BimRevitInsertElements
                combobox.Items.Add(GlobalConstants.InsertElements);
                //BimRevitSmartAssemblies
                combobox.Items.Add(GlobalConstants.SmartAssemblies);
                //BimRevitBimTreeManager
                combobox.Items.Add(GlobalConstants.BimTreeManager);
                //BimRevitMEPEngineeringPro
                combobox.Items.Add(GlobalConstants.MEPEngineeringPro);
                //BimRevitSmartBrowser
                combobox.Items.Add(GlobalConstants.SmartBrowserPro);
                //BimRevitCutOpeningPro
                combobox.Items.Add(GlobalConstants.CutOpeningPro);
                //BimRevitSustainableDesign
                combobox.Items.Add(GlobalConstants.SustainableDesign);
                //BimRevitWoodFraming
                combobox.Items.Add(GlobalConstants.WoodFraming);
                //BimRevitMetalFraming
                combobox.Items.Add(GlobalConstants.MetalFramingPRO);
                //Set
                combobox.SelectedIndex = 0;
            }
            #endregion
        }

        /// <summary>
        /// Disposes the items of every list, so that a refill releases the window handles of the
        /// items it drops.
        /// </summary>
        public static void DisposeItems(Dictionary<string, List<Tools4RevitItem>> AllTools)
        {
            // A null dictionary is treated as having nothing to release.
            if (AllTools == null)
                return;
            // Null lists are skipped by the Where, and null entries by the ?. call. The lists
            // themselves are left holding the disposed cards, so the caller clears the dictionary
            // straight after, and those cards are never shown again.
            foreach (var item in AllTools.Values.Where(items => items != null).SelectMany(items => items))
                item?.Dispose();
        }

        /// <summary>
        /// Shows the cards of the chosen category, or every card when the value is the
        /// all-categories entry or is not a key of the dictionary. The panel and dictionary must
        /// not be null. categorySelected must not be null either, because ContainsKey throws
        /// ArgumentNullException for a null key. The panel is emptied first, so each call replaces
        /// the cards on show rather than adding to them.
        /// </summary>
        public static void FillFlowLayoutPanelByCategory(ref FlowLayoutPanel flowLayoutPanel, string categorySelected, Dictionary<string, List<Tools4RevitItem>> AllTools)
        {
            // Clear the existing controls before repopulating
            flowLayoutPanel.Controls.Clear();

            // Cards flow in rows from left to right and wrap according to the panel's own
            // WrapContents setting.
            flowLayoutPanel.FlowDirection = FlowDirection.LeftToRight;

            // Example after FillTools4RevitProducts: selecting T4RAddons finds the key and shows
            // its ten cards. The all-categories entry has no key, and any unknown string fails
            // ContainsKey, so both take the else branch and show all twelve cards.
            if (AllTools.ContainsKey(categorySelected) && !categorySelected.Equals(GlobalConstants.AllCategories))
            {
                // Cards are added in list order, so the panel order is the order in which the fill
                // method added them.
                foreach (var panel in AllTools[categorySelected])
                {
                    if (panel != null)
                    {
                        // The Contains check adds a card instance only once, even if it appears in
                        // more than one place.
                        if (!flowLayoutPanel.Controls.Contains(panel))
                        {
                            flowLayoutPanel.Controls.Add(panel);
                        }
                    }
                }
            }
            else
            {
                // The all-categories view walks every entry of the dictionary. Categories appear
                // in the order the dictionary enumerates them, not in the combo box order.
                foreach (var AllcategoryItemPanel in AllTools)
                {
                    // Lists that are null or empty are skipped, so a category with no cards adds
                    // nothing.
                    if (AllcategoryItemPanel.Value != null && AllcategoryItemPanel.Value.Count > 0)
                    {
                        foreach (var panel in AllcategoryItemPanel.Value)
                        {
                            if (panel != null)
                            {
                                // The Contains check keeps each card instance on the panel once.
                                // Without it, a card filed under two keys would be added a second
                                // time in the all-categories view.
                                if (!flowLayoutPanel.Controls.Contains(panel))
                                {
                                    flowLayoutPanel.Controls.Add(panel);
                                }
                            }
                        }
                    }
                }
            }

            if (flowLayoutPanel.Controls.Count <= 4)
            {
                flowLayoutPanel.FlowDirection = FlowDirection.LeftToRight;
            }
            // Moves keyboard focus to the panel once it has been refilled. Focus returns false
            // when the panel cannot take focus, and that result is not used here.
            flowLayoutPanel.Focus();
        }
    }
}
