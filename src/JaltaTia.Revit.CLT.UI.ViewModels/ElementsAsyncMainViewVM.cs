/*
 * Builds the Elements menu for a Revit add-in as a sequence of TaskAction entries. Each entry
 * pairs a localized label, a tooltip and a pack-URI icon with a callback that starts a command
 * against the UIApplication passed in when the entry runs. CreateTaskActions chooses between a CLT
 * list and an OAK list through CreateMenu.IsOAK(). Both lists are lazy iterators, so their entries
 * are built afresh on every enumeration. Each callback hands its command the settings-path member
 * of the FramingSettingsPathsInjector kept from construction, and a static flag shared by all
 * instances records whether one of them is live.
 */
using System;
using System.Collections.Generic;
using JaltaTia.Common.Excecutors;
using JaltaTia.Common.Excecutors.Implementations;
using JaltaTia.Revit.CLT.Commands.AddModifyElements;
using JaltaTia.Revit.CLT.Core;
using JaltaTia.Revit.CLT.Menu;
using JaltaTia.Revit.FramingDimensioning.Common.Executors;
using JaltaTia.Revit.FramingDimensioning.Plugin.Providers;
using JaltaTia.Revit.FramingDimensioning.Plugin.Starts;
using JaltaTia.Revit.SmartDetails.Commands;
using JaltaTia.Revit.SortMark.Commands;
using JaltaTia.Revit.TrussRT.Commands;
using JaltaTia.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.Mui;

namespace JaltaTia.Revit.CLT.UI.ViewModels
{
    /// <summary>
    /// Implements the menu contract through an explicit interface method, so CreateTaskActions is
    /// reachable only through an IMovableMenuViewMainVM reference. Dispose here only sets the
    /// shared flag; it releases nothing.
    /// </summary>
    public class ElementsAsyncMainViewVM : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Host that SelectElements uses to show the selection view. It is created once in the
        /// constructor and reused for every open.
        /// </summary>
        private OpenAsyncCollapsableSubView _myOpenAsyncView;
        /// <summary>
        /// Source of the settings-path members handed to every command. It is stored as given, so a
        /// null injector fails only when a callback first reads a member from it.
        /// </summary>
        private FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        /// <summary>
        /// Built once from the UIApplication and passed only to the modify command, so repeated
        /// modify runs share one executor.
        /// </summary>
        private ActionExecutor _actionExecutor;
        /// <summary>
        /// Static, so all instances share one flag. It starts true, meaning no instance counts as
        /// live until a constructor runs, and any instance's Dispose sets it back to true even if
        /// another instance was built later.
        /// </summary>
        private static bool _disposed = true;
        public string Title { get; set; }
        /// <summary>
        /// Lets callers check whether an instance is live without holding a reference to one, the
        /// same kind of check SelectElements makes on SelectElementsVM.Disposed.
        /// </summary>
        public static bool Disposed => _disposed;

        /// <summary>
        /// Only resets the shared flag; the sub-view host, executor and injector stay as they are.
        /// </summary>
        public void Dispose() => _disposed = true;

        /// <summary>
        /// The flag is cleared last, so Disposed stays true until the executor, injector, title and
        /// sub-view host are all in place. The sub-view host is created with null as its second
        /// argument.
        /// </summary>
        public ElementsAsyncMainViewVM(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _actionExecutor=new ActionExecutor(uiApp);
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Read once here, so a later change of language does not update Title unless the
            // property is set again.
            Title = Localization.GetString("cElementsMainView");
            _myOpenAsyncView = new OpenAsyncCollapsableSubView(uiApp, null);
            _disposed = false;
        }

        /// <summary>
        /// IsOAK is asked on every call rather than cached, so each enumeration of the menu follows
        /// the current setting.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            return CreateMenu.IsOAK() ? CreateTaskActionsOAK() : CreateTaskActionsCLT();
        }

        /// <summary>
        /// Yields nine entries in display order. Each TaskAction gets the callback, the label, a
        /// string key that neighbouring entries can share, a tooltip built from the label key and
        /// its matching Tooltip key, an icon URI, and a size string that matches the icon file's
        /// pixel size: "32" for the 32x32 images and "16" for the 16x16 ones.
        /// </summary>
        private IEnumerable<TaskAction> CreateTaskActionsCLT()
        {
            yield return new TaskAction(uiApp => SelectElements(uiApp), Localization.GetString("SelectElements"), "1",
                new CustomTooltip(Localization.GetString("SelectElements"), Localization.GetString("SelectElementsTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/1_Select_Elements_2_32x32.png", "32");

            yield return new TaskAction(uiApp => InsertElements(uiApp), Localization.GetString("InsertElements"), "2",
                new CustomTooltip(Localization.GetString("InsertElements"), Localization.GetString("InsertElementsTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/2_Insert_Elements_32x32.png", "32");

            yield return new TaskAction(uiApp => AutoInsert(uiApp), Localization.GetString("AutoInsert"), "3",
                new CustomTooltip(Localization.GetString("AutoInsert"), Localization.GetString("AutoInsertTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/3_Auto_Insert_32x32.png", "32");

            yield return new TaskAction(uiApp => UpdateElements(uiApp), Localization.GetString("UpdateElements"), "4",
                new CustomTooltip(Localization.GetString("UpdateElements"), Localization.GetString("UpdateElementsTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/4_Update_Elements_32x32.png", "32");

            yield return new TaskAction(uiApp => ModifyElements(uiApp), Localization.GetString("ModifyElements"), "5",
                new CustomTooltip(Localization.GetString("ModifyElements"), Localization.GetString("ModifyElementsTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/5_Modify_Elements_32x32.png", "32");

            yield return new TaskAction(uiApp => DeleteElements(uiApp), Localization.GetString("DeleteElements"), "6",
                new CustomTooltip(Localization.GetString("DeleteElements"), Localization.GetString("DeleteElementsTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/6_Delete_Elements_32x32.png", "32");

            // From here the delete variants switch to 16x16 icons with size "16", but they keep
            // the same "6" key as DeleteElements above.
            yield return new TaskAction(uiApp => DeleteSelected(uiApp), Localization.GetString("DeleteSelected"), "6",
                new CustomTooltip(Localization.GetString("DeleteSelected"), Localization.GetString("DeleteSelectedTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/7_Delete_Selected_16x16.png", "16");

            yield return new TaskAction(uiApp => DeleteAll(uiApp), Localization.GetString("DeleteAll"), "6",
                new CustomTooltip(Localization.GetString("DeleteAll"), Localization.GetString("DeleteAllTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/8_Delete_All_16x16.png", "16");

            yield return new TaskAction(uiApp => DeleteWoHost(uiApp), Localization.GetString("DeleteWoHost"), "6",
                new CustomTooltip(Localization.GetString("DeleteWoHost"), Localization.GetString("DeleteWoHostTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Elements/9_Delete_Without_Host_16x16.png", "16");
        }

        /// <summary>
        /// Yields twenty-four entries and has no InsertElements entry. It opens with NumberMembers,
        /// then lists SelectElements and SelectWebsAndChords under key "1", then fourteen entries
        /// under key "2": thirteen each insert one named detail category, and AnyElement opens the
        /// general insert.
        /// </summary>
        private IEnumerable<TaskAction> CreateTaskActionsOAK()
        {
            // Uses key "0", which no entry in the CLT list uses, and a 16-pixel icon.
            yield return new TaskAction(uiApp => NumberMembers(uiApp), Localization.GetString("NumberMembers"), "0",
                new CustomTooltip(Localization.GetString("NumberMembers"), Localization.GetString("NumberMembersTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/1_Number_Members_16.png", "16");

            yield return new TaskAction(uiApp => SelectElements(uiApp), Localization.GetString("SelectElements"), "1",
                new CustomTooltip(Localization.GetString("SelectElements"), Localization.GetString("SelectElementsTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/2_Select_Elements_16.png", "16");

            yield return new TaskAction(uiApp => SelectWebsAndChords(uiApp), Localization.GetString("SelectWebsAndChords"), "1",
                new CustomTooltip(Localization.GetString("SelectWebsAndChords"), Localization.GetString("SelectWebsAndChordsTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/3_Select_Webs_and_Chords_16.png", "16");

            yield return new TaskAction(uiApp => PostBeam(uiApp), Localization.GetString("PostBeam"), "2",
                new CustomTooltip(Localization.GetString("PostBeam"), Localization.GetString("PostBeamTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/4_Post_Beam_16.png", "16");

            yield return new TaskAction(uiApp => PostBrace(uiApp), Localization.GetString("PostBrace"), "2",
                new CustomTooltip(Localization.GetString("PostBrace"), Localization.GetString("PostBraceTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/5_Post_Brace_16.png", "16");

            yield return new TaskAction(uiApp => PostBase(uiApp), Localization.GetString("PostBase"), "2",
                new CustomTooltip(Localization.GetString("PostBase"), Localization.GetString("PostBaseTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/6_Post_Base_16.png", "16");

            yield return new TaskAction(uiApp => PostTop(uiApp), Localization.GetString("PostTop"), "2",
                new CustomTooltip(Localization.GetString("PostTop"), Localization.GetString("PostTopTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/7_Post_Top_16.png", "16");

            yield return new TaskAction(uiApp => BeamPost(uiApp), Localization.GetString("BeamPost"), "2",
                new CustomTooltip(Localization.GetString("BeamPost"), Localization.GetString("BeamPostTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/7a_Beam_Post_16.png", "16");

            yield return new TaskAction(uiApp => BeamBeam(uiApp), Localization.GetString("BeamBeam"), "2",
                new CustomTooltip(Localization.GetString("BeamBeam"), Localization.GetString("BeamBeamTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/8_Beam_Beam_16.png", "16");

            yield return new TaskAction(uiApp => BeamBrace(uiApp), Localization.GetString("BeamBrace"), "2",
                new CustomTooltip(Localization.GetString("BeamBrace"), Localization.GetString("BeamBraceTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/9_Beam_Brace_16.png", "16");

            yield return new TaskAction(uiApp => BeamSplit(uiApp), Localization.GetString("BeamSplit"), "2",
                new CustomTooltip(Localization.GetString("BeamSplit"), Localization.GetString("BeamSplitTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/10_Beam_Split_16.png", "16");

            yield return new TaskAction(uiApp => TopChord(uiApp), Localization.GetString("TopChord"), "2",
                new CustomTooltip(Localization.GetString("TopChord"), Localization.GetString("TopChordTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/11_Top_Chord_16.png", "16");

            yield return new TaskAction(uiApp => BottomChord(uiApp), Localization.GetString("BottomChord"), "2",
                new CustomTooltip(Localization.GetString("BottomChord"), Localization.GetString("BottomChordTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/12_Bottom_Chord_16.png", "16");

            yield return new TaskAction(uiApp => VerticalWeb(uiApp), Localization.GetString("VerticalWeb"), "2",
                new CustomTooltip(Localization.GetString("VerticalWeb"), Localization.GetString("VerticalWebTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/13_Vertical_Web_16.png", "16");

            yield return new TaskAction(uiApp => DiagonalWeb(uiApp), Localization.GetString("DiagonalWeb"), "2",
                new CustomTooltip(Localization.GetString("DiagonalWeb"), Localization.GetString("DiagonalWebTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/14_Diagonal_Web_16.png", "16");

            yield return new TaskAction(uiApp => Decor(uiApp), Localization.GetString("Decor"), "2",
                new CustomTooltip(Localization.GetString("Decor"), Localization.GetString("DecorTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/15_Decor_16.png", "16");

            yield return new TaskAction(uiApp => AnyElement(uiApp), Localization.GetString("AnyElement"), "2",
                new CustomTooltip(Localization.GetString("AnyElement"), Localization.GetString("AnyElementTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/16_Any_Elements_16.png", "16");

            // AutoInsert, UpdateElements and ModifyElements all share key "3" here, and the four
            // delete entries below share "4". The CLT list gave "3", "4" and "5" to these first
            // three commands.
            yield return new TaskAction(uiApp => AutoInsert(uiApp), Localization.GetString("AutoInsert"), "3",
                new CustomTooltip(Localization.GetString("AutoInsert"), Localization.GetString("AutoInsertTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/17_Auto_Insert_32.png", "32");

            yield return new TaskAction(uiApp => UpdateElements(uiApp), Localization.GetString("UpdateElements"), "3",
                new CustomTooltip(Localization.GetString("UpdateElements"), Localization.GetString("UpdateElementsTooltip")),
                 "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/18_Update_Elements_32.png", "32");

            yield return new TaskAction(uiApp => ModifyElements(uiApp), Localization.GetString("ModifyElements"), "3",
                new CustomTooltip(Localization.GetString("ModifyElements"), Localization.GetString("ModifyElementsTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/19_Modify_Elements_32.png", "32");

            yield return new TaskAction(uiApp => DeleteElements(uiApp), Localization.GetString("DeleteElements"), "4",
                new CustomTooltip(Localization.GetString("DeleteElements"), Localization.GetString("DeleteElementsTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/20_Delete_Elements_32.png", "32");

            yield return new TaskAction(uiApp => DeleteSelected(uiApp), Localization.GetString("DeleteSelected"), "4",
                new CustomTooltip(Localization.GetString("DeleteSelected"), Localization.GetString("DeleteSelectedElementsTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/21_Delete_Selected_16.png", "16");

            yield return new TaskAction(uiApp => DeleteAll(uiApp), Localization.GetString("DeleteAll"), "4",
                new CustomTooltip(Localization.GetString("DeleteAll"), Localization.GetString("DeleteAllTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/22_Delete_All_16.png", "16");

            yield return new TaskAction(uiApp => DeleteWoHost(uiApp), Localization.GetString("DeleteWoHost"), "4",
                new CustomTooltip(Localization.GetString("DeleteWoHost"), Localization.GetString("DeleteWoHostTooltip")),
                "pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/3Elements/23_Delete_Without_Host_16.png", "16");
        }

        /// <summary>
        /// Uses the sort-mark settings path rather than the smart-connections one, and passes a
        /// fixed name string as the third argument.
        /// </summary>
        private void NumberMembers(UIApplication uiApp)
        {
            new cElementsBatchNumberingExecCltTypes().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, "cElementsBatchNumberingExecCltMembers");
        }

        /// <summary>
        /// The only callback that gets the truss settings path.
        /// </summary>
        private void SelectWebsAndChords(UIApplication uiApp)
        {
            new cSelectChords().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }

        /// <summary>
        /// Each of the thirteen category callbacks from PostBeam to Decor calls the static
        /// cInsertSpecificDetails.Start with the same settings path and true; they differ only in
        /// the category string. Adding a category means adding a method here and a yielded entry in
        /// CreateTaskActionsOAK.
        /// </summary>
        private void PostBeam(UIApplication uiApp)
        {
            // The category string is passed as written, spaces and hyphen included, so it must
            // match exactly what the command looks up.
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Post - Beam", true);
        }

        private void PostBrace(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Post - Brace", true);
        }

        private void PostBase(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Post Base", true);
        }

        private void PostTop(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Post Top", true);
        }

        private void BeamPost(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Beam - Post", true);
        }

        private void BeamBeam(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Beam - Beam", true);
        }

        private void BeamBrace(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Beam - Brace", true);
        }

        private void BeamSplit(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Beam Split", true);
        }

        private void TopChord(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Top Chord", true);
        }

        private void BottomChord(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Bottom Chord", true);
        }

        private void VerticalWeb(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Vertical Web", true);
        }

        private void DiagonalWeb(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Diagonal Web", true);
        }

        private void Decor(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "Decor", true);
        }

        /// <summary>
        /// Makes the same call as InsertElements. errMes starts empty and is passed by ref so the
        /// command can write into it, and an empty ElementSet is passed where no elements are given
        /// up front.
        /// </summary>
        private void AnyElement(UIApplication uiApp)
        {
            string errMes = "";
            cInsertDetails.Start(uiApp, ref errMes, new ElementSet(), _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath);
        }

        /// <summary>
        /// Opens the selection view only when SelectElementsVM reports no live instance. Otherwise
        /// the click does nothing, so repeated clicks do not open a second view while one is live.
        /// </summary>
        private void SelectElements(UIApplication uiApp)
        {
            if (SelectElementsVM.Disposed)
            {
                // A new view model is made for each open, and it shares this instance's injector.
                var viewmodel = new SelectElementsVM(_framingSettingsPathsInjectorCLT);

                // Passes false and 0d to the shared sub-view host created in the constructor.
                _myOpenAsyncView.Start(uiApp, viewmodel, false, 0d);
            }
        }

        /// <summary>
        /// Reached only from the CLT list; the OAK list starts the same command through AnyElement.
        /// </summary>
        private void InsertElements(UIApplication uiApp)
        {
            string errMes = "";
            cInsertDetails.Start(uiApp, ref errMes, new ElementSet(), _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath);
        }

        /// <summary>
        /// This and the remaining callbacks build a fresh command object on each click and pass
        /// false as the last argument, unlike the category inserts, which pass true.
        /// </summary>
        private void AutoInsert(UIApplication uiApp)
        {
            new cAutoInsert().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        private void UpdateElements(UIApplication uiApp)
        {
            // Same settings path and flag as AutoInsert; only the command class differs.
            new cUpdateByConfiguration().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        private void ModifyElements(UIApplication uiApp)
        {
            // The only command given the shared ActionExecutor, placed between the settings path
            // and the flag.
            new cModifyUpdate().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, _actionExecutor, false);
        }

        private void DeleteElements(UIApplication uiApp)
        {
            // Listed in both menus with a 32-pixel icon, unlike the three delete variants that
            // follow.
            new cDeleteSmartDetails().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }
        /// <summary>
        /// Offered in both menus, though the OAK entry reads its tooltip text from a different
        /// localization key than the CLT entry.
        /// </summary>
        private void DeleteSelected(UIApplication uiApp)
        {
            new cDeleteBySelected().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        /// <summary>
        /// Same arguments as the other delete commands; only the command class changes.
        /// </summary>
        private void DeleteAll(UIApplication uiApp)
        {
            new cDeleteAllInserted().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        /// <summary>
        /// Last entry in both lists; it receives the same smart-connections settings path as the
        /// other delete commands.
        /// </summary>
        private void DeleteWoHost(UIApplication uiApp)
        {
            new cDeleteAllDetailsWithoutHost().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }


    }
}
