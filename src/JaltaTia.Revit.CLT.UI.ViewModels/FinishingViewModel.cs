/*
 * Builds the menu entries for the finishing tools and runs the matching operation when one is
 * picked. The constructor stores a settings-paths injector and a localized title.
 * CreateTaskActions lazily yields seven TaskAction entries, each pairing a localized name,
 * tooltip, group key and 16-pixel icon with a private handler. When a handler is invoked with the
 * UIApplication, it builds a fresh FrameAsyncMainViewVM from that application and the stored
 * injector and calls the operation of the same name on it. A static flag is cleared on
 * construction, set by Dispose and exposed through Disposed, and it is shared by every instance of
 * the class.
 */
using Autodesk.Revit.UI;
using DocumentFormat.OpenXml.Office2016.Drawing.ChartDrawing;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using JaltaTia.Revit.CLT.Core;
using JaltaTia.Revit.FramingDimensioning.Common.Executors;
using JaltaTia.Revit.FramingDimensioning.Plugin.Starts;
using JaltaTia.Wpf.Controls.CustomControls.ToolTips;
using Ac.Mui;
using JaltaTia.Revit.FramingDimensioning.Plugin.Providers;

namespace JaltaTia.Revit.CLT.UI.ViewModels
{
    internal class FinishingViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Because the flag is static, one value serves every FinishingViewModel instance. It is
        /// true before any instance exists, each constructor clears it and any instance's Dispose
        /// sets it again, so after two constructions and one Dispose it reads true.
        /// </summary>
        private static bool _disposed = true;
        /// <summary>
        /// Kept for the object's lifetime and handed to every FrameAsyncMainViewVM the handlers
        /// create; it is the only per-instance state those handlers read.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        public string Title { get; set; }
        public static bool Disposed => _disposed;

        /// <summary>
        /// Only the static flag changes here; the injector and Title keep their values.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }
        public FinishingViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Replace strips each CRLF pair from the localized text, so a resource value
            // "Fini\r\nshing" becomes "Finishing"; a bare "\n" without a preceding "\r" would
            // stay.
            Title = Localization.GetString("cFinishing").Replace("\r\n", "");
            _disposed = false;
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IMovableMenuViewMainVM reference. As an iterator it builds nothing until enumerated, and
        /// each enumeration creates new TaskAction and CustomTooltip objects and calls
        /// Localization.GetString again.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // The three adding entries pass group "0", SplitParts alone passes "1" and the last
            // three parts entries pass "2"; entries are yielded in the order written here.
            yield return new TaskAction(
                        actionWithUiApp: AddsecondaryFrame,
                        actionName: Localization.GetString("AddSecondaryFrame"),
                        actionGroup: "0",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("AddSecondaryFrame"), Localization.GetString("AddSecondaryFrameTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/1_Add_Secondary_Frame_16.png",
                        iconWidth: "16");


            yield return new TaskAction(
                        actionWithUiApp: AddNailers,
                        actionName: Localization.GetString("AddNailers"),
                        actionGroup: "0",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("AddNailers"), Localization.GetString("AddNailersTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/2_Add_Nailers_16.png",
                        iconWidth: "16");


            yield return new TaskAction(
                        actionWithUiApp: AddFinish,
                        actionName: Localization.GetString("AddFinish"),
                        actionGroup: "0",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("AddFinish"), Localization.GetString("AddFinishTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/3_Add_Finish_16.png",
                        iconWidth: "16");

            yield return new TaskAction(
                        actionWithUiApp: SplitParts,
                        actionName: Localization.GetString("SplitParts"),
                        actionGroup: "1",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("SplitParts"), Localization.GetString("SplitPartsTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/4_Split_Parts_16.png",
                        iconWidth: "16");

            yield return new TaskAction(
                        actionWithUiApp: ModifyParts,
                        actionName: Localization.GetString("ModifyParts"),
                        actionGroup: "2",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("ModifyParts"), Localization.GetString("ModifyPartsTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/5_Modify_Parts_16.png",
                        iconWidth: "16");

            yield return new TaskAction(
                        actionWithUiApp: UpdatePartParameters,
                        actionName: Localization.GetString("UpdatePartParameters"),
                        actionGroup: "2",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("UpdatePartParameters"), Localization.GetString("UpdatePartParametersTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/6_Update_Part_Parameters_16.png",
                        iconWidth: "16");

            yield return new TaskAction(
                        actionWithUiApp: ResetParts,
                        actionName: Localization.GetString("ResetParts"),
                        actionGroup: "2",
                        myCustomTooltip: new CustomTooltip(Localization.GetString("ResetParts"), Localization.GetString("ResetPartsTooltip")),
                        imageParth: @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/4Finishing/7_Reset_Parts_16.png",
                        iconWidth: "16");
        }

        /// <summary>
        /// Every handler builds a new FrameAsyncMainViewVM on each call, so nothing carries over
        /// from one invocation to the next. uiApp goes both to the constructor and again to the
        /// operation itself.
        /// </summary>
        private void AddsecondaryFrame(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.AddSecondaryFrame(uiApp);
        }

        private void AddNailers(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.AddNailers(uiApp);
        }

        private void AddFinish(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.AddFinish(uiApp);
        }

        private void SplitParts(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.SplitParts(uiApp);
        }
        private void ModifyParts(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.ModifyParts(uiApp);
        }
        private void UpdatePartParameters(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.UpdatePartParameters(uiApp);
        }
        private void ResetParts(UIApplication uiApp)
        {
            var commandViewModel = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT);
            commandViewModel.ResetParts(uiApp);
        }
    }
}
