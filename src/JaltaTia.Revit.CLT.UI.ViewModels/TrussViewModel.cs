/*
 * Builds the menu entries for the truss tools and starts the matching command when one is picked.
 * The constructor stores a settings-paths injector and a localized title. CreateTaskActions lazily
 * yields ten TaskAction entries, each with a localized name and tooltip, a group key from "0" to
 * "3" and a 16- or 32-pixel icon. Each yielded handler constructs a new command object and calls
 * its Start with the UIApplication and the injector's SetTrussToolSettingsPath, so the commands
 * share only that injector. A static flag, cleared by the constructor and set by Dispose, is
 * exposed through Disposed and shared by all instances of this class.
 */
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using JaltaTia.Revit.CLT.Core;
using JaltaTia.Revit.TrussRT.Commands;
using JaltaTia.Revit.FramingDimensioning.Common.Executors;
using JaltaTia.Revit.FramingDimensioning.Plugin.Starts;
using JaltaTia.Wpf.Controls.CustomControls.ToolTips;
using Ac.Mui;
using JaltaTia.Revit.FramingDimensioning.Plugin.Providers;

namespace JaltaTia.Revit.CLT.UI.ViewModels
{
    internal class TrussViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// The flag is static, so one value covers every TrussViewModel; it is separate from
        /// FinishingViewModel's flag because static fields belong to their own class. It reads true
        /// until the first construction and after any instance's Dispose.
        /// </summary>
        private static bool _disposed = true;
        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        public string Title { get; set; }
        public static bool Disposed => _disposed;

        /// <summary>
        /// Only the flag is changed; the injector and Title stay as they are.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        /// <summary>
        /// Set once in the constructor and read by every handler, which passes its
        /// SetTrussToolSettingsPath member to the command it starts.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        public TrussViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Each CRLF pair is removed from the localized text, so "Tr\r\nuss" becomes "Truss"; a
            // lone "\n" is kept.
            Title = Localization.GetString("cTruss").Replace("\r\n", "");
            _disposed = false;
        }
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an
        /// IMovableMenuViewMainVM reference. Being an iterator, it creates new TaskAction and
        /// CustomTooltip objects and repeats every Localization.GetString lookup each time it is
        /// enumerated, and it creates none until then.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // This is the only entry in group "0". Its iconWidth string "32" matches the _32
            // suffix of its image file, as the width given for every other entry matches its file
            // name.
            yield return new TaskAction(
               actionWithUiApp: InsertTrussByModelLine,
               actionName: Localization.GetString("InsertTrussByModelLine"),
               actionGroup: "0",
               myCustomTooltip: new CustomTooltip(Localization.GetString("InsertTrussByModelLine"), Localization.GetString("InsertTrussByModelLineTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/1_Insert_Truss_by_Model_Line_32.png",
               iconWidth: "32");

            // Group "1" holds three entries that mix one 16-pixel icon with two 32-pixel icons, so
            // the width cannot be inferred from the group.
            yield return new TaskAction(
               actionWithUiApp: CreateSectionViewFromModelLine,
               actionName: Localization.GetString("CreateSectionViewFromModelLine"),
               actionGroup: "1",
               myCustomTooltip: new CustomTooltip(Localization.GetString("CreateSectionViewFromModelLine"), Localization.GetString("CreateSectionViewFromModelLineTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/2_Create_Section_View_from_Model_Line_16.png",
               iconWidth: "16");

            yield return new TaskAction(
               actionWithUiApp: CreateTrussTypeByModelLine,
               actionName: Localization.GetString("CreateTrussTypeByModelLine"),
               actionGroup: "1",
               myCustomTooltip: new CustomTooltip(Localization.GetString("CreateTrussTypeByModelLine"), Localization.GetString("CreateTrussTypeByModelLineTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/3_Insert_Truss_Type_by_Model_Line_32.png",
               iconWidth: "32");

            yield return new TaskAction(
               actionWithUiApp: ModifyTrussType,
               actionName: Localization.GetString("ModifyTrussType"),
               actionGroup: "1",
               myCustomTooltip: new CustomTooltip(Localization.GetString("ModifyTrussType"), Localization.GetString("ModifyTrussTypeTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/4_Modify_Truss_Type_32.png",
               iconWidth: "32");

            // Group "2" holds the two replace entries. Their handlers construct
            // ReplaceTrussWithTrussTypeFromProject and ReplaceTrussWithTrussTypeFromOtherTrussType
            // respectively, and those command types decide what actually runs.
            yield return new TaskAction(
               actionWithUiApp: ReplaceTrussFromDatabase,
               actionName: Localization.GetString("ReplaceTrussFromDatabase"),
               actionGroup: "2",
               myCustomTooltip: new CustomTooltip(Localization.GetString("ReplaceTrussFromDatabase"), Localization.GetString("ReplaceTrussFromDatabaseTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/5_Replace_Truss_from_Database_16.png",
               iconWidth: "16");

            yield return new TaskAction(
               actionWithUiApp: ReplaceTrussFromModelLine,
               actionName: Localization.GetString("ReplaceTrussFromModelLine"),
               actionGroup: "2",
               myCustomTooltip: new CustomTooltip(Localization.GetString("ReplaceTrussFromModelLine"), Localization.GetString("ReplaceTrussFromModelLineTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/6_Replace_Truss_from_Project_16.png",
               iconWidth: "16");

            // Group "3" holds the last four entries: trim or extend, update, copy or array, and
            // auto-copy of two trusses.
            yield return new TaskAction(
               actionWithUiApp: TrimExtendTruss,
               actionName: Localization.GetString("TrimExtendTruss"),
               actionGroup: "3",
               myCustomTooltip: new CustomTooltip(Localization.GetString("TrimExtendTruss"), Localization.GetString("TrimExtendTrussTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/7_Trim_Extend_Truss_16.png",
               iconWidth: "16");

            yield return new TaskAction(
               actionWithUiApp: UpdateTruss,
               actionName: Localization.GetString("UpdateTruss"),
               actionGroup: "3",
               myCustomTooltip: new CustomTooltip(Localization.GetString("UpdateTruss"), Localization.GetString("UpdateTrussTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/8_Update_Truss_16.png",
               iconWidth: "16");

            yield return new TaskAction(
               actionWithUiApp: CopyArrayAutoArrayTruss,
               actionName: Localization.GetString("CopyArrayAutoArrayTruss"),
               actionGroup: "3",
               myCustomTooltip: new CustomTooltip(Localization.GetString("CopyArrayAutoArrayTruss"), Localization.GetString("CopyArrayAutoArrayTrussTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/9_Copy_Array_Truss_16.png",
               iconWidth: "16");

            yield return new TaskAction(
               actionWithUiApp: AutoCopyTwoTrusses,
               actionName: Localization.GetString("AutoCopyTwoTrusses"),
               actionGroup: "3",
               myCustomTooltip: new CustomTooltip(Localization.GetString("AutoCopyTwoTrusses"), Localization.GetString("AutoCopyTwoTrussesTooltip")),
               imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/2Truss/10_AutoCopy_Two_Trusses_16.png",
               iconWidth: "16");
        }

        /// <summary>
        /// Each handler follows the same pattern. It creates a fresh command object on every call,
        /// so no command instance or state survives between invocations. It then calls Start with
        /// the current UIApplication and the injector's SetTrussToolSettingsPath.
        /// </summary>
        private void InsertTrussByModelLine(UIApplication uiApp)
        {
            var command = new InsertTruss();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void CreateSectionViewFromModelLine(UIApplication uiApp)
        {
            var command = new CreateSectionView();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        /// <summary>
        /// The entry named for a truss type by model line runs the CreateTrussFromProfile command.
        /// </summary>
        private void CreateTrussTypeByModelLine(UIApplication uiApp)
        {
            var command = new CreateTrussFromProfile();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void ModifyTrussType(UIApplication uiApp)
        {
            var command = new ModifyTrussReplaceWithNew();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void ReplaceTrussFromDatabase(UIApplication uiApp)
        {
            var command = new ReplaceTrussWithTrussTypeFromProject();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void ReplaceTrussFromModelLine(UIApplication uiApp)
        {
            var command = new ReplaceTrussWithTrussTypeFromOtherTrussType();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void TrimExtendTruss(UIApplication uiApp)
        {
            // After new, the name TrimExtendTruss is resolved as a type, so this line constructs
            // the command class of that name and does not refer to the enclosing method.
            var command = new TrimExtendTruss();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void UpdateTruss(UIApplication uiApp)
        {
            // The UpdateTruss entry starts the UpdateMultiPanelTruss command.
            var command = new UpdateMultiPanelTruss();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void CopyArrayAutoArrayTruss(UIApplication uiApp)
        {
            var command = new CopyTruss();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void AutoCopyTwoTrusses(UIApplication uiApp)
        {
            var command = new AutoCopyOnlyTwoTruss();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }
        private void DeleteTruss(UIApplication uiApp)
        {
            var command = new DeleteTrussesByGrid();
            command.Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);

        }
    }
}
