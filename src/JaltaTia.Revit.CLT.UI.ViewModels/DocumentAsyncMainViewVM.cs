/*
 * Supplies the task actions for a document menu in a Revit add-in and runs the command behind each
 * one. When the interface asks for actions, CreateMenu.IsOAK() picks one of two lazily built
 * lists. Each TaskAction pairs a handler method with a localized label, a group string, a tooltip,
 * a pack-URI icon and a size string. When a handler runs, it receives the UIApplication, points
 * the injected FramingSettingsPathsInjector at the right tool's settings (either by calling a
 * setter or by passing it as a delegate), and starts the matching command. A static disposed flag
 * is set by the constructor and by Dispose and is shared by all instances.
 */
using Ac.Mui;
using JaltaTia.Common.Excecutors.Async;
using JaltaTia.Common.Excecutors.Interfaces;
using JaltaTia.Common.Windows;
using JaltaTia.Revit.CLT.Core;
using JaltaTia.Revit.CLT.Menu;
using JaltaTia.Revit.FramingDimensioning.Common.Executors;
using JaltaTia.Revit.FramingDimensioning.Plugin.Providers;
using JaltaTia.Revit.FramingDimensioning.Plugin.Starts;
using JaltaTia.Revit.FramingExtensions4D;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;
using JaltaTia.Revit.SmartAssemblies.Commands;
using JaltaTia.Revit.SortMark.Commands;
using JaltaTia.Revit.SmartDetails.Commands;
using JaltaTia.Revit.SmartTags.QuickMenu;
using JaltaTia.Revit.SmartViews.Commands;
using JaltaTia.Revit.SmartViews.Starts;
using JaltaTia.Revit.TrussRT.Commands;
using JaltaTia.Wpf.Controls;
using JaltaTia.Wpf.Controls.CustomControls.ToolTips;
using JaltaTia.Wpf.Styles;
using JaltaTia.Wpf.Styles.Converters;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses;
using JaltaTia.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using JaltaTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using JaltaTia.ElementUtils; 

namespace JaltaTia.Revit.CLT.UI.ViewModels
{
    /// <summary>
    /// Handler methods are private and reach the user only through the TaskAction lists, so adding
    /// a tool means writing a handler and yielding an entry in one or both lists.
    /// </summary>
    internal class DocumentAsyncMainViewVM : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Settings path injector shared by every handler except PlaceOnSheet. Some handlers call a
        /// setter before starting a command, and others hand the setter to the command's Start as a
        /// method-group delegate without calling it here.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        /// <summary>
        /// Nested async view host, built once in the constructor and reused by SmartDimensions and
        /// SmartTags. SmartTags also takes its executor for the view model it creates.
        /// </summary>
        private OpenAsyncCollapsableSubView _openAsyncView { get; set; }

        public string Title { get; set; }
        
        /// <summary>
        /// Reads the static _disposed field, so the value is shared by every instance rather than
        /// kept per object. For example, it is true before any instance exists, becomes false on
        /// construction, and becomes true again after Dispose; constructing a second instance sets
        /// it back to false even if the first was disposed.
        /// </summary>
        public static bool Disposed
        {
            get { return _disposed; }
        }

        /// <summary>
        /// Only sets the shared flag to true; _openAsyncView and the injector are left as they are.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }
        /// <summary>
        /// Builds the view state that the handlers share. The injector passed in is kept for the
        /// lifetime of the instance, and uiApp is used only to create the nested async view host.
        /// </summary>
        public DocumentAsyncMainViewVM(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // The title comes from the localization table under the "cDocumentMainView" key, not
            // from a literal string.
            Title = Localization.GetString("cDocumentMainView");

            // Marks the shared flag as live, so Disposed reads false until Dispose is called on
            // some instance.
            _disposed = false;
            
            // Preload the window so that the ui view does not freeze when the window is opened for the first time
            Preload preload = new Preload();

            // The second constructor argument is passed as null; the same host instance later
            // opens both the smart dimensions and the smart tags views.
            _openAsyncView = new OpenAsyncCollapsableSubView(uiApp, null);
        }

        /// <summary>
        /// Iterator with 22 entries in six groups, "0" to "5": numbering, truss and framing
        /// sorting, general assemblies, truss assemblies, views and sheets, then smart dimensions
        /// and tags. Because it uses yield return, each enumeration rebuilds every TaskAction and
        /// repeats the localization lookups.
        /// </summary>
        private IEnumerable<TaskAction> CreateTaskActionsOAK()
        {
            // The third argument is the group string shared by neighbouring entries. The last
            // argument matches the pixel size in the icon file name, which is "16" here and "32"
            // for the larger create icons.
            yield return new TaskAction(NumberTypes,
                Localization.GetString("NumberTypes"),
                "0",
                new CustomTooltip(Localization.GetString("NumberTypes"), Localization.GetString("NumberTypesDocumentTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/1_Number_Types_16.png",
                "16");

            yield return new TaskAction(NumberMembers,
                Localization.GetString("NumberMembers"),
                "0",
                new CustomTooltip(Localization.GetString("NumberMembers"), Localization.GetString("NumberMembersDocumentTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/2_Number_Members_16.png",
                "16");

            yield return new TaskAction(NumberElements,
                Localization.GetString("NumberElements"),
                "0",
                new CustomTooltip(Localization.GetString("NumberElements"), Localization.GetString("NumberElementsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/3_Number_Elements_16.png",
                "16");

            yield return new TaskAction(NumberingRules,
                Localization.GetString("NumberingRules"),
                "0",
                new CustomTooltip(Localization.GetString("NumberingRules"), Localization.GetString("NumberingRulesTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/4_Number_Rules_16.png",
                "16");
                      
            // From this entry through SortStructuralFramingFromStartToEnd, handlers start
            // truss-tool commands that all receive SetTrussToolSettingsPath.
            yield return new TaskAction(CalculateTrussVolume,
                Localization.GetString("CalculateTrussVolume"),
                "1",
                new CustomTooltip(Localization.GetString("CalculateTrussVolume"), Localization.GetString("CalculateTrussVolumeTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/5_Calculate_Truss_Volume_16.png",
                "16");
                      
            yield return new TaskAction(SortTrusses,
                Localization.GetString("SortTrusses"),
                "1",
                new CustomTooltip(Localization.GetString("SortTrusses"), Localization.GetString("SortTrussesTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/6_Sort_Trusses_16.png",
                "16");

            yield return new TaskAction(SortStructuralFramingByID,
                Localization.GetString("SortStructuralFramingByID"),
                "1",
                new CustomTooltip(Localization.GetString("SortStructuralFramingByID"), Localization.GetString("SortStructuralFramingByIDTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/7_Sort_Structural_ID_16.png",
                "16");

            yield return new TaskAction(SortStructuralFramingByMark,
                Localization.GetString("SortStructuralFramingByMark"),
                "1",
                new CustomTooltip(Localization.GetString("SortStructuralFramingByMark"), Localization.GetString("SortStructuralFramingByMarkTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/8_Sort_Structural_Mark_16.png",
                "16");

            yield return new TaskAction(SortStructuralFramingFromStartToEnd,
                Localization.GetString("SortStructuralFramingFromStartToEnd"),
                "1",
                new CustomTooltip(Localization.GetString("SortStructuralFramingFromStartToEnd"), Localization.GetString("SortStructuralFramingFromStartToEndTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/9_Sort_Structural_STart_to_End_16.png",
                "16");

            // Here CreateAssembly is this class's handler method, which runs cCreateAssembly with
            // the smart assemblies settings path; the truss-based variant is the
            // CreateAssemblyFromTruss entry in group "3".
            yield return new TaskAction(CreateAssembly,
                Localization.GetString("CreateAssembly"),
                "2",
                new CustomTooltip(Localization.GetString("CreateAssembly"), Localization.GetString("CreateAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/10_Create_Assembly_32.png",
                "32");

            yield return new TaskAction(UpdateAssembly,
                Localization.GetString("UpdateAssembly"),
                "2",
                new CustomTooltip(Localization.GetString("UpdateAssembly"), Localization.GetString("UpdateAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/11_Update_Assembly_16.png",
                "16");

            yield return new TaskAction(DisassembleAssembly,
                Localization.GetString("DisassembleAssembly"),
                "2",
                new CustomTooltip(Localization.GetString("DisassembleAssembly"), Localization.GetString("DisassembleAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/12_Disassemble_Assembly_16.png",
                "16");

            // This entry and the next two use the truss assembly handlers, which construct the
            // CreateAssembly, UpdateAssembly and DisAssembleAssembly command types with the truss
            // settings path rather than the smart assemblies path.
            yield return new TaskAction(CreateAssemblyFromTruss,
                Localization.GetString("CreateAssemblyFromTruss"),
                "3",
                new CustomTooltip(Localization.GetString("CreateAssemblyFromTruss"), Localization.GetString("CreateAssemblyFromTrussTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/13_Create_Assembly_from_Truss_32.png",
                "32");

            yield return new TaskAction(UpdateTrussAssembly,
                Localization.GetString("UpdateTrussAssembly"),
                "3",
                new CustomTooltip(Localization.GetString("UpdateTrussAssembly"), Localization.GetString("UpdateTrussAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/14_Update_Truss_Assembly_16.png",
                "16");

            yield return new TaskAction(DisassembleTrussAssembly,
                Localization.GetString("DisassembleTrussAssembly"),
                "3",
                new CustomTooltip(Localization.GetString("DisassembleTrussAssembly"), Localization.GetString("DisassembleTrussAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/15_Delete_Truss_Assembly_16.png",
                "16");
                        
            // The views group uses the same handlers as the other menu, under group "4" here
            // instead of "3".
            yield return new TaskAction(CreateViews,
                Localization.GetString("CreateViews"),
                "4",
                new CustomTooltip(Localization.GetString("CreateViews"), Localization.GetString("CreateViewsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/16_Create_Views_32.png",
                "32");

            yield return new TaskAction(CreateViewsForMultipleElements,
                Localization.GetString("CreateViewsForMultipleElements"),
                "4",
                new CustomTooltip(Localization.GetString("CreateViewsForMultipleElements"), Localization.GetString("CreateViewsForMultipleElementsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/17_Create_Views_for_Multiple_Elements_16.png",
                "16");

            yield return new TaskAction(UpdateViews,
                Localization.GetString("UpdateViews"),
                "4",
                new CustomTooltip(Localization.GetString("UpdateViews"), Localization.GetString("UpdateViewsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/18_Update_Views_16.png",
                "16");

            yield return new TaskAction(DeleteViews, 
                Localization.GetString("DeleteViews"),
                "4",
                new CustomTooltip(Localization.GetString("DeleteViews"), Localization.GetString("DeleteViewsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/19_Delete_Views_16.png",
                "16");

            yield return new TaskAction(PlaceOnSheet,
                Localization.GetString("PlaceOnSheet"),
                "4",
                new CustomTooltip(Localization.GetString("PlaceOnSheet"), Localization.GetString("PlaceOnSheetTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/20_Place_on_Sheets_16.png",
                "16");

            yield return new TaskAction(SmartDimensions,
                Localization.GetString("SmartDimensions"),
                "5",
                new CustomTooltip(Localization.GetString("SmartDimensions"), Localization.GetString("SmartDimensionsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/21_Smart_Dimensions_16.png",
                "16");

            yield return new TaskAction(SmartTags,
                Localization.GetString("SmartTags"),
                "5",
                new CustomTooltip(Localization.GetString("SmartTags"), Localization.GetString("SmartTagsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/5Document/22_Smart_Tags_16.png",
                "16");
        }

        /// <summary>
        /// Uses the same command class as NumberElements and NumberMembers. Only the third argument
        /// differs: nameof yields the plain type name, here "cElementsBatchNumberingExecCltTypes".
        /// </summary>
        private void NumberTypes(UIApplication uiApp)
        {
            var cElementsBatchNumberingExec = new cElementsBatchNumberingExecCltTypes();
            // The settings setter is passed as a delegate, not called, so the command decides when
            // the sort-mark path is applied.
            cElementsBatchNumberingExec.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, nameof(cElementsBatchNumberingExecCltTypes));
        }

        /// <summary>
        /// Each truss handler below creates a new command object per click and passes the truss
        /// settings setter as a delegate.
        /// </summary>
        private void CalculateTrussVolume(UIApplication uiApp)
        {
            new CalculateTrussVolume().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        private void SortTrusses(UIApplication uiApp)
        {
            new SortTrusses().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        private void SortStructuralFramingByID(UIApplication uiApp)
        {
            new SortTrussElementsById().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        private void SortStructuralFramingByMark(UIApplication uiApp)
        {
            new SortTrussElementsByMark().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        private void SortStructuralFramingFromStartToEnd(UIApplication uiApp)
        {
            new SortStrFramingStartToEnd().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        /// <summary>
        /// new requires a type, so CreateAssembly here resolves to the command class, not to this
        /// class's handler method of the same name.
        /// </summary>
        private void CreateAssemblyFromTruss(UIApplication uiApp)
        {
            new CreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        private void UpdateTrussAssembly(UIApplication uiApp)
        {
            new UpdateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        private void DisassembleTrussAssembly(UIApplication uiApp)
        {
            new DisAssembleAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath);
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IMovableMenuViewMainVM
        /// reference. IsOAK is checked on every call, so a later call can return the other list if
        /// its answer changes.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            if (CreateMenu.IsOAK())
            {
                return CreateTaskActionsOAK();
            }

            return CreateTaskActionsCLT();
        }
        
        /// <summary>
        /// Iterator with 13 entries in groups "1" to "4". Unlike the OAK list, it has InsertTags
        /// and lacks the type and member numbering, truss volume, sorting and truss assembly
        /// entries. Its icons come from the Docs folder.
        /// </summary>
        private IEnumerable<TaskAction> CreateTaskActionsCLT()
        {
            // NumberingRules leads this list, while in the OAK list it follows three numbering
            // actions.
            yield return new TaskAction(NumberingRules,
                Localization.GetString("NumberingRules"),
                "1",
                new CustomTooltip(Localization.GetString("NumberingRules"), Localization.GetString("NumberingRulesTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/1_Number_Types.png",
                "16");
            yield return new TaskAction(NumberElements,
                Localization.GetString("NumberElements"),
                "1",
                new CustomTooltip(Localization.GetString("NumberElements"), Localization.GetString("NumberElementsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/2_Number_Types_4.png",
                "16");
                        
            yield return new TaskAction(InsertTags,
                Localization.GetString("InsertTags"),
                "1",
                new CustomTooltip(Localization.GetString("InsertTags"), Localization.GetString("InsertTagsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/3_Insert_Tags_1_16x16.png",
                "16");
                      
            yield return new TaskAction(CreateAssembly,
                Localization.GetString("CreateAssembly"),
                "2",
                new CustomTooltip(Localization.GetString("CreateAssembly"), Localization.GetString("CreateAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/4_Create_Assembly_32x32.png",
                "32");
            yield return new TaskAction(UpdateAssembly,
                Localization.GetString("UpdateAssembly"),
                "2",
                new CustomTooltip(Localization.GetString("UpdateAssembly"), Localization.GetString("UpdateAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/5_Update_Assembly_1_16x16.png",
                "16");
            yield return new TaskAction(DisassembleAssembly,
                Localization.GetString("DisassembleAssembly"),
                "2",
                new CustomTooltip(Localization.GetString("DisassembleAssembly"), Localization.GetString("DisassembleAssemblyTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/6_Disassemble_Assembly_1_16x16.png",
                "16");
                        
            yield return new TaskAction(CreateViews,
                Localization.GetString("CreateViews"),
                "3",
                new CustomTooltip(Localization.GetString("CreateViews"), Localization.GetString("CreateViewsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/7_Create_Views_32x32.png",
                "32");
            yield return new TaskAction(CreateViewsForMultipleElements,
                Localization.GetString("CreateViewsForMultipleElements"),
                "3",
                new CustomTooltip(Localization.GetString("CreateViewsForMultipleElements"), Localization.GetString("CreateViewsForMultipleElementsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/8_Create_Views_for_Multiple_Elements_16x16.png",
                "16");
            yield return new TaskAction(UpdateViews,
                Localization.GetString("UpdateViews"),
                "3",
                new CustomTooltip(Localization.GetString("UpdateViews"), Localization.GetString("UpdateViewsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/9_Update_Views_16x16.png",
                "16");
                     
            yield return new TaskAction(DeleteViews, 
                Localization.GetString("DeleteViews"),
                "3",
                new CustomTooltip(Localization.GetString("DeleteViews"), Localization.GetString("DeleteViewsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/10_Delete__Views_16x16.png",
                "16");
            yield return new TaskAction(PlaceOnSheet,
                Localization.GetString("PlaceOnSheet"),
                "3",
                new CustomTooltip(Localization.GetString("PlaceOnSheet"), Localization.GetString("PlaceOnSheetTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/11_Distribute_on_Sheet_1_16x16.png",
                "16");
                     
            yield return new TaskAction(SmartDimensions,
                Localization.GetString("SmartDimensions"),
                "4",
                new CustomTooltip(Localization.GetString("SmartDimensions"), Localization.GetString("SmartDimensionsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/12_Smart_Dimensions_1_16x16.png",
                "16");
            yield return new TaskAction(SmartTags,
                Localization.GetString("SmartTags"),
                "4",
                new CustomTooltip(Localization.GetString("SmartTags"), Localization.GetString("SmartTagsTooltip")),
                @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Docs/13_Smart_Tags_1_16x16.png",
                "16");
        }

        /// <summary>
        /// Setup instance of cElementsBatchNumberingSetup. The name string comes from
        /// nameof(cElementsBatchNumberingSetupClt), and the argument order is name first and then
        /// the setter delegate, the reverse of the Exec calls below.
        /// </summary>
        private void NumberingRules(UIApplication uiApp)
        {
            var cElementsBatchNumberingSetup = new cElementsBatchNumberingSetup();
            cElementsBatchNumberingSetup.Start(uiApp, nameof(cElementsBatchNumberingSetupClt), _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath);
        }

        /// <summary>
        /// Same command class as NumberTypes; the string "cElementsBatchNumberingExecCltElements"
        /// produced by nameof is the only input that differs.
        /// </summary>
        private void NumberElements(UIApplication uiApp)
        {
            var cElementsBatchNumberingExec = new cElementsBatchNumberingExecCltTypes();
            cElementsBatchNumberingExec.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, nameof(cElementsBatchNumberingExecCltElements));
        }

        /// <summary>
        /// Reached only from the OAK list. It reuses the types command class and passes
        /// "cElementsBatchNumberingExecCltMembers" as the name.
        /// </summary>
        private void NumberMembers(UIApplication uiApp)
        {
            var cElementsBatchNumberingExec = new cElementsBatchNumberingExecCltTypes();
            cElementsBatchNumberingExec.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, nameof(cElementsBatchNumberingExecCltMembers));
        }

        /// <summary>
        /// Narrows the current Revit selection before starting the tag command, so the command runs
        /// against the filtered selection.
        /// </summary>
        private void InsertTags(UIApplication uiApp)
        {
            UIDocument uiDoc = uiApp.ActiveUIDocument;
            // Writes a process-wide static value that stays set after this handler returns and is
            // seen by any other code that reads it.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.Element;
            // The filter is built with the ViewTab configuration type, so only hosts that the
            // filter accepts survive the selection step.
            var filter = new AvailableHostsFilter(SmartDetailsConfigurationType.ViewTab);
            var elems = SelectionUtils.GetElementsFromSelection(uiApp.ActiveUIDocument, filter);
            // Replaces the document selection with the filtered ids. If no selected element passes
            // the filter, an empty array is passed and the selection is cleared.
            uiDoc.Selection.SetElementIds(elems.Select(x => x.Id).ToArray());

            // Static start that receives the smart connections setter as a delegate and the
            // literal label "CLT Tags".
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "CLT Tags");
        }
        
        /// <summary>
        /// The three general assembly handlers pass SetSmartAssembliesToolSettingsPath as a
        /// delegate and create a new command object each time.
        /// </summary>
        private void CreateAssembly(UIApplication uiApp)
        {
            var cCreateAssembly = new cCreateAssembly();
            cCreateAssembly.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        private void UpdateAssembly(UIApplication uiApp)
        {
            var cUpdateAssembly = new cUpdateAssembly();
            cUpdateAssembly.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        private void DisassembleAssembly(UIApplication uiApp)
        {
            var cDissasemble = new cDissasemble();
            cDissasemble.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        /// <summary>
        /// The view handlers call the smart views setter directly before constructing the command,
        /// unlike the numbering and assembly handlers, which pass it along.
        /// </summary>
        private void CreateViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // false selects the single-element mode; CreateViewsForMultipleElements passes true to
            // the same command type.
            var start = new SmartViewsGenerate(false);
            start.Start(uiApp);
        }

        private void CreateViewsForMultipleElements(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            var start = new SmartViewsGenerate(true);
            start.Start(uiApp);
        }

        private void UpdateViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // Update uses its own command type with the same false flag as single-element
            // creation.
            var start = new SmartViewsUpdate(false);
            start.Start(uiApp);
        }

        private void DeleteViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // The path is set first, and then cDeleteViews starts with only the UIApplication.
            new cDeleteViews().Start(uiApp);
        }

        private void PlaceOnSheet(UIApplication uiApp)
        {
            // The only handler that sets no settings path before starting its command.
            new cPlaceSheet().Start(uiApp);
        }

        /// <summary>
        /// Opens smart dimensions as a nested async view. A new view model is built on every click,
        /// with no guard against an already open one.
        /// </summary>
        private void SmartDimensions(UIApplication uiApp)
        {
            // The tool path is set before the common folder path is read and before the composite
            // root is initialized.
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            
            var settingsPath = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            // Initialization receives the common tool folder path read on the line above.
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, settingsPath);

            // The constructor receives a method group from SmartViewsGenerate as its settings path
            // source, not a string.
            SmartDimensionsAsyncMainViewVM vm = new SmartDimensionsAsyncMainViewVM(SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits);
            // Overrides the view model's title with the localized smart dimensions label.
            vm.Title = Localization.GetString("SmartDimensions");
            // openTransacted is false, so the host opens the view without a transaction.
            _openAsyncView.Start(uiApp, vm, openTransacted: false);
        }

        /// <summary>
        /// Opens the smart tags view only when SmartTagsAsyncMainViewVM reports Disposed. While an
        /// earlier instance is still live, the click does nothing.
        /// </summary>
        private void SmartTags(UIApplication uiApp)
        {
            if (SmartTagsAsyncMainViewVM.Disposed)
            {
                // The executor from the shared host is cast to IExecutor<Action>. The cast throws
                // InvalidCastException if the returned executor does not implement that interface.
                SmartTagsAsyncMainViewVM vm = new SmartTagsAsyncMainViewVM(uiApp, (IExecutor<Action>)_openAsyncView.GetExecutor());
                _openAsyncView.Start(uiApp, vm, openTransacted: false);
            }
        }
        
        /// <summary>
        /// Starts as true, so Disposed reports true before any instance is constructed; the
        /// constructor sets it to false and Dispose sets it back to true.
        /// </summary>
        private static bool _disposed = true;
    }
}
