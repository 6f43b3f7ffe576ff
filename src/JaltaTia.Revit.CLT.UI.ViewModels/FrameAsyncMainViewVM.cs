/*
 * Builds the frame tool menu for the CLT add-in and routes each menu entry to framing commands for
 * walls, roofs, floors and ceilings. The interface method picks one of two lazily built lists of
 * TaskAction entries, each pairing a handler with a localized label, a tooltip and a packed icon.
 * Most handlers first set the shared GLOBAL_STATE.FRAME_HOST_TYPE, then either call one command
 * with a settings object built from the injected paths, or prime a FramingToolCommandExecutor and
 * dispatch one command per host category. Sub-menu handlers open a collapsable view only when that
 * view model's static Disposed flag reads true.
 */
using System;
using System.Collections.Generic;
using JaltaTia.Revit.CLT.BL;
using JaltaTia.Revit.CLT.Commands.AddModifyElements;
using JaltaTia.Revit.CLT.Core;
using JaltaTia.Revit.CLT.Menu;
using JaltaTia.Revit.CLT.UI.ViewModelsOAK;
using JaltaTia.Revit.FloorPlus.Commands;
using JaltaTia.Revit.FloorPlus.Commands.Sheathing;
using JaltaTia.Revit.FramingDimensioning.Common.Executors;
using JaltaTia.Revit.FramingDimensioning.Plugin.Providers;
using JaltaTia.Revit.FramingDimensioning.Plugin.Starts;
using JaltaTia.Revit.FramingExtensions4D;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses;
using JaltaTia.Revit.FramingExtensions4D.Classes.Selection;
using JaltaTia.Revit.RoofPlus.Commands;
using JaltaTia.Revit.RoofPlus.Commands.Sheathing;
using JaltaTia.Revit.SortMark.Commands;
using JaltaTia.Revit.WallPlus.Commands;
using JaltaTia.Revit.WallPlus.Commands.AddAdditional;
using JaltaTia.Revit.WallPlus.Commands.Modify;
using JaltaTia.Revit.WallPlus.Commands.Sheathing;
using JaltaTia.Revit.WallPlus.Commands.Studs;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaltaTia.Utilities.Extensions;
using JaltaTia.Wpf.Controls.CustomControls.ToolTips;

namespace JaltaTia.Revit.CLT.UI.ViewModels;

/// <summary>
/// Menu view model whose handlers take the UIApplication passed by the menu and forward it,
/// together with settings built from the injector, to the framing commands.
/// </summary>
public class FrameAsyncMainViewVM : IMovableMenuViewMainVM, IDisposable
{
	/// <summary>
	/// Static, so one flag is shared by every instance of this class; it reads true before any
	/// instance is built and after Dispose, and false from a constructor call until the next
	/// Dispose.
	/// </summary>
	private static bool _disposed = true;
	/// <summary>
	/// Host for the sub-menu views; it stays null when the constructor is told not to create it,
	/// and the AddModifyElements, EditElements, AddModifyMembers and EditMembers handlers
	/// dereference it.
	/// </summary>
	private OpenAsyncCollapsableSubView? _myOpenAsyncView;
	/// <summary>
	/// Source of every settings path handed to the commands; each handler passes a member of it to
	/// a command or to an executor or view model.
	/// </summary>
	private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

	/// <summary>
	/// Localized once in the constructor; later culture changes do not update it.
	/// </summary>
	public string Title { get; set; }

	/// <summary>
	/// Lets callers check, without an instance, whether a view of this kind is currently marked as
	/// open; other menus test the same kind of flag on their own view models before opening one.
	/// </summary>
	public static bool Disposed { get => _disposed; }

	/// <summary>
	/// Only flips the shared static flag back to true; nothing held by the instance is released.
	/// </summary>
	public void Dispose()
	{
		// Setting true here lets a later caller that tests Disposed create and open a new
		// instance.
		_disposed = true;
	}
	/// <summary>
	/// createInsideNewCollapsableView defaults to true; pass false only if none of the sub-menu
	/// handlers will be invoked, since they need the view created here.
	/// </summary>
	public FrameAsyncMainViewVM(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT,
		bool createInsideNewCollapsableView = true)
	{
		// Stored before anything else so every handler, including those in the lazily built menu
		// lists, sees the injector.
		_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
		// The resource key is looked up at construction time, so the title follows the culture
		// active then.
		Title = Ac.Mui.Localization.GetString("CreateFrameMainView");
		// Marks this kind of view as open for every caller that reads the static Disposed
		// property.
		_disposed = false;
		// Target-typed new builds the OpenAsyncCollapsableSubView bound to this UIApplication;
		// without it the field stays null.
		if (createInsideNewCollapsableView) _myOpenAsyncView = new(uiApp);

		// Sets the shared host type so code running before any handler sees the value that covers
		// all CLT host categories.
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
	}

	/// <summary>
	/// Iterator for the non-OAK menu; each entry passes the handler method group, its localized
	/// label, a string shared by neighbouring entries, a tooltip built from a label and a tooltip
	/// key, a pack URI into the CLT assembly's icons and a size string that matches the icon file's
	/// suffix.
	/// </summary>
	private IEnumerable<TaskAction> CreateTaskActionsCLT()
	{
		//1
		yield return new(NumberTypes, Ac.Mui.Localization.GetString("NumberTypes"), "0",
			new(Ac.Mui.Localization.GetString("NumberTypes"), Ac.Mui.Localization.GetString("NumberTypesTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/1_Number_Types_16.png", "16");

		//2
		yield return new(CreateFrame, Ac.Mui.Localization.GetString("CreateFrame"), "1",
			new(Ac.Mui.Localization.GetString("CreateFrame"), Ac.Mui.Localization.GetString("CreateFrameTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/2_Create_Frame_32x32.png", "32");

		//3
		yield return new(AddSecondaryFrame, Ac.Mui.Localization.GetString("AddSecondaryFrame"), "1",
			new(Ac.Mui.Localization.GetString("AddSecondaryFrame"), Ac.Mui.Localization.GetString("AddSecondaryFrameTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/3_Add_Secondary_Frame_3_16x16.png", "16");

		//4
		yield return new(AddNailers, Ac.Mui.Localization.GetString("AddNailers"), "1",
			new(Ac.Mui.Localization.GetString("AddNailers"), Ac.Mui.Localization.GetString("AddNailersTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/4_Add_Nailers_3_16x16.png", "16");

		//5
		yield return new(AddFinish, Ac.Mui.Localization.GetString("AddFinish"), "1",
			new(Ac.Mui.Localization.GetString("AddFinish"), Ac.Mui.Localization.GetString("AddFinishTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/5_Add_Siding_3_16x16.png", "16");

		// Because this is an iterator, these lookups run only when enumeration reaches this point,
		// after the first five entries have been yielded.
		string tMenuString = Ac.Mui.Localization.GetString("cShowAdditionalElementsFloatingMenu");
		// Reused for the AddModifyElements entry, so its tooltip differs from its label key,
		// unlike the other entries.
		string tMenuTooltip = Ac.Mui.Localization.GetString("cShowAdditionalElementsFloatingMenuTooltip");

		//6
		yield return new(AddModifyElements, Ac.Mui.Localization.GetString("AddModifyElements"), "2",
			new(tMenuString, tMenuTooltip), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/6_Add-Modify_Elements_1_16x16.png", "16");

		//6_1
		yield return new(EditElements, Ac.Mui.Localization.GetString("EditElements"), "2",
			new(Ac.Mui.Localization.GetString("EditElements"), Ac.Mui.Localization.GetString("EditElementsTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/7a_Edit_Elements_2_16x16.png", "16");

		//7
		yield return new(ModifyFrame, Ac.Mui.Localization.GetString("ModifyFrame"), "2",
			new(Ac.Mui.Localization.GetString("ModifyFrame"), Ac.Mui.Localization.GetString("ModifyFrameTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/7_Modify_Frame_2_16x16.png", "16");

		//8
		yield return new(ModifyOpening, Ac.Mui.Localization.GetString("ModifyOpening"), "2",
			new(Ac.Mui.Localization.GetString("ModifyOpening"), Ac.Mui.Localization.GetString("ModifyOpeningTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/8_Modify_Openings_3_16x16.png", "16");

		//9
		yield return new(UpdateFrame, Ac.Mui.Localization.GetString("UpdateFrame"), "2",
			new(Ac.Mui.Localization.GetString("UpdateFrame"), Ac.Mui.Localization.GetString("UpdateFrameTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/9__Update_Frame_1_16x16.png", "16");

		//9.1
		yield return new(UpdateByLink, Ac.Mui.Localization.GetString("UpdateByLink"), "2",
			new(Ac.Mui.Localization.GetString("UpdateByLink"), Ac.Mui.Localization.GetString("UpdateByLinkTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/9a_update_by_link_16.png", "16");

		//10
		yield return new(DeleteFrame, Ac.Mui.Localization.GetString("DeleteFrame"), "2",
			new(Ac.Mui.Localization.GetString("DeleteFrame"), Ac.Mui.Localization.GetString("DeleteFrameTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/10_Delete_Frame_1_16x16.png", "16");

		//11
		yield return new(SplitUpdateRoof, Ac.Mui.Localization.GetString("SplitUpdateRoof"), "3",
			new(Ac.Mui.Localization.GetString("SplitUpdateRoof"), Ac.Mui.Localization.GetString("SplitUpdateRoofTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/11_Split-Update_Roof_1_16x16.png", "16");

		//12
		yield return new(SplitParts, Ac.Mui.Localization.GetString("SplitParts"), "4",
			new(Ac.Mui.Localization.GetString("SplitParts"), Ac.Mui.Localization.GetString("SplitPartsTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/12_Split_Parts_32x32.png", "32");

		//13
		yield return new(ModifyParts, Ac.Mui.Localization.GetString("ModifyParts"), "4",
			new(Ac.Mui.Localization.GetString("ModifyParts"), Ac.Mui.Localization.GetString("ModifyPartsTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/13_Modify_Parts_5_16x16.png", "16");

		//14
		yield return new(UpdatePartParameters, Ac.Mui.Localization.GetString("UpdatePartParameters"), "4",
			new(Ac.Mui.Localization.GetString("UpdatePartParameters"), Ac.Mui.Localization.GetString("UpdatePartParametersTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/14_Update_Part_Parameters_3_16x16.png", "16");

		//15
		yield return new(ResetParts, Ac.Mui.Localization.GetString("ResetParts"), "4",
			new(Ac.Mui.Localization.GetString("ResetParts"), Ac.Mui.Localization.GetString("ResetPartsTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/Frame/15_Reset_Parts_3_16x16.png", "16");
	}

	/// <summary>
	/// Iterator for the OAK menu; it reuses NumberTypes, CreateFrame, ModifyFrame, UpdateFrame,
	/// UpdateByLink, DeleteFrame and SplitUpdateRoof from the other list and adds member-level
	/// tools, with icons taken from the OAK folder.
	/// </summary>
	private IEnumerable<TaskAction> CreateTaskActionsOAK()
	{
		// Runs only when enumeration starts, not when the method is called, since the body of an
		// iterator is deferred until the first MoveNext.
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		//1
		yield return new(NumberTypes, Ac.Mui.Localization.GetString("NumberTypes"), "0",
			new(Ac.Mui.Localization.GetString("NumberTypes"), Ac.Mui.Localization.GetString("NumberTypesTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/1_Number_Types_16.png", "16");

		//2
		yield return new(CreateFrame, Ac.Mui.Localization.GetString("CreateFrame"), "1",
			new(Ac.Mui.Localization.GetString("CreateFrame"), Ac.Mui.Localization.GetString("CreateFrameTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/2_Create_Frame_32.png", "32");

		//3
		yield return new(AddAdditionalPost, Ac.Mui.Localization.GetString("AddAdditionalPost"), "2",
			new(Ac.Mui.Localization.GetString("AddAdditionalPost"), Ac.Mui.Localization.GetString("AddAdditionalPostTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/3_Add_Additional_Post_16.png", "16");

		//4
		yield return new(AddAdditionalBeam, Ac.Mui.Localization.GetString("AddAdditionalBeam"), "2",
			new(Ac.Mui.Localization.GetString("AddAdditionalBeam"), Ac.Mui.Localization.GetString("AddAdditionalBeamTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/4_Add_Additional_Beam_16.png", "16");

		//5
		yield return new(AddTopCornerBraces, Ac.Mui.Localization.GetString("AddTopCornerBraces"), "2",
			new(Ac.Mui.Localization.GetString("AddTopCornerBraces"), Ac.Mui.Localization.GetString("AddTopCornerBracesTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/5_Add_Top_Corner_Braces_16.png", "16");

		//6
		yield return new(AddBracesToAdjacentFrame, Ac.Mui.Localization.GetString("AddBracesToAdjacentFrame"), "2",
			new(Ac.Mui.Localization.GetString("AddBracesToAdjacentFrame"), Ac.Mui.Localization.GetString("AddBracesToAdjacentFrameTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/6_Add_Braces_to_Adjacent_Frame_16.png", "16");

		//7
		yield return new(AddCopiedMemeber, Ac.Mui.Localization.GetString("AddCopiedMemeber"), "2",
			new(Ac.Mui.Localization.GetString("AddCopiedMemeber"), Ac.Mui.Localization.GetString("AddCopiedMemeberTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/7_Add_Copied_Elements_16.png", "16");

		//8
		yield return new(CutMembersWithSolid, Ac.Mui.Localization.GetString("CutMembersWithSolid"), "2",
			new(Ac.Mui.Localization.GetString("CutMembersWithSolid"), Ac.Mui.Localization.GetString("CutMembersWithSolidTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/8_Cut_Members_with_Solid_16.png", "16");

		//9
		yield return new(MovePost, Ac.Mui.Localization.GetString("MovePost"), "2",
			new(Ac.Mui.Localization.GetString("MovePost"), Ac.Mui.Localization.GetString("MovePostTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/9_Move_16.png", "16");

		//10
		yield return new(FrameByLines, WallPlus.Menu.CreateMenu.GetLocalizedString("cFrameByLines"),
			"2",
			new(WallPlus.Menu.CreateMenu.GetLocalizedString("cFrameByLines"),
				WallPlus.Menu.CreateMenu.GetLocalizedString("cFrameByLinesTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.WallPlus;component/Resources/AddModifyElementsIcons/10_Frame_by_Line_16.png", "16");

		//11
		yield return new(ModifyAdditionalMember, Ac.Mui.Localization.GetString("ModifyAdditionalMember"), "3",
			new(Ac.Mui.Localization.GetString("ModifyAdditionalMember"), Ac.Mui.Localization.GetString("ModifyAdditionalMemberTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/11_Modify_Additional_Member_16.png", "16");

		//12
		yield return new(DeleteSelected, Ac.Mui.Localization.GetString("DeleteSelected"), "4",
			new(Ac.Mui.Localization.GetString("DeleteSelected"), Ac.Mui.Localization.GetString("DeleteSelectedTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/12_Delete_Selected_16.png", "16");
		//12.1
		yield return new(RestoreMovedPosts, Ac.Mui.Localization.GetString("RestoreMovedPosts"),
			"4",
			new(Ac.Mui.Localization.GetString("RestoreMovedPosts"), Ac.Mui.Localization.GetString("RestoreMovedPostsTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/13_Restore_Moved_Posts_16.png", "16");
		//12.2
		yield return new(RestoreDeletedMembers, Ac.Mui.Localization.GetString("RestoreDeletedMembers"),
			"4",
			new(Ac.Mui.Localization.GetString("RestoreDeletedMembers"), Ac.Mui.Localization.GetString("RestoreDeletedMembersTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/14_Restore_Deleted_Members_16.png", "16");

		//13
		yield return new(AddModifyMembers, Ac.Mui.Localization.GetString("AddModifyMembers"), "5",
			new(Ac.Mui.Localization.GetString("AddModifyMembers"), Ac.Mui.Localization.GetString("AddModifyMembersTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/15_Add-Modify_Members_32.png", "32");

		//13.1
		yield return new(EditMembers, Ac.Mui.Localization.GetString("EditMembers"), "5",
			new(Ac.Mui.Localization.GetString("EditMembers"), Ac.Mui.Localization.GetString("EditMembersTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/16_Edit_Members_32.png", "32");

		//14
		yield return new(ModifyFrame, Ac.Mui.Localization.GetString("ModifyFrame"), "5",
			new(Ac.Mui.Localization.GetString("ModifyFrame"), Ac.Mui.Localization.GetString("ModifyFrameTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/17_Modify_Frame_32.png", "32");

		//15
		yield return new(UpdateFrame, Ac.Mui.Localization.GetString("UpdateFrame"), "6",
			new(Ac.Mui.Localization.GetString("UpdateFrame"), Ac.Mui.Localization.GetString("UpdateFrameTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/18_Update_Frame_16.png", "16");

		//15.1
		yield return new(UpdateByLink, Ac.Mui.Localization.GetString("UpdateByLink"), "6",
			new(Ac.Mui.Localization.GetString("UpdateByLink"), Ac.Mui.Localization.GetString("UpdateByLinkTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/19_Update_by_Link_16.png", "16");

		//16
		yield return new(DeleteFrame, Ac.Mui.Localization.GetString("DeleteFrame"), "6",
			new(Ac.Mui.Localization.GetString("DeleteFrame"), Ac.Mui.Localization.GetString("DeleteFrameTooltip")),
			@"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/20_Delete_Frame_16.png", "16");

		//17
		yield return new(SplitUpdateRoof, Ac.Mui.Localization.GetString("SplitUpdateRoof"), "7",
			new(Ac.Mui.Localization.GetString("SplitUpdateRoof"), Ac.Mui.Localization.GetString("SplitUpdateRoofTooltip")), @"pack://application:,,,/JaltaTia.Revit.CLT;component/Resources/Icons/OAK/1Frame/21_Split_Update_Roof_16.png", "16");
	}

	/// <summary>
	/// OAK handlers from here to ModifyAdditionalMember reset the host type, then start one command
	/// with a settings object built from the wall tool path, whatever host the selection is on.
	/// </summary>
	private void AddAdditionalPost(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		// cAddVerAditionalElement is used for posts here, while AddAdditionalBeam uses
		// cAddAditionalElement; both receive the same wall settings.
		cAddVerAditionalElement.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Same pattern as AddAdditionalPost, using cAddAditionalElement.
	/// </summary>
	private void AddAdditionalBeam(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		cAddAditionalElement.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Uses Execute instead of Start, as AddBracesToAdjacentFrame and ModifyAdditionalMember also
	/// do.
	/// </summary>
	private void AddTopCornerBraces(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		cAutoAddFrameSupport.Execute(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	// Bracing to Adjacent 
	private void AddBracesToAdjacentFrame(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		// cAddFrameSupport, unlike cAutoAddFrameSupport in AddTopCornerBraces, backs the
		// adjacent-frame entry.
		cAddFrameSupport.Execute(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Method name matches the AddCopiedMemeber resource keys used in the OAK list, so renaming one
	/// means renaming both.
	/// </summary>
	private void AddCopiedMemeber(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		cAddCopiedElementToFrame.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Starts cCutBeams with the wall settings.
	/// </summary>
	private void CutMembersWithSolid(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		cCutBeams.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Builds a throwaway EditElementsVM and calls its move command directly, without opening a
	/// view; this handler does not touch GLOBAL_STATE.FRAME_HOST_TYPE, so the command sees whatever
	/// value was set last.
	/// </summary>
	private void MovePost(UIApplication uiApp)
	{
		EditElementsVM editElementsVM = new(_framingSettingsPathsInjectorCLT);
		// cMoveStuds reads the injector given to the view model above.
		editElementsVM.cMoveStuds(uiApp);
	}

	/// <summary>
	/// The OAK list labels this entry with WallPlus.Menu.CreateMenu.GetLocalizedString and a
	/// WallPlus icon, not with this assembly's resources.
	/// </summary>
	private void FrameByLines(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		cFrameByLines.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Starts cModifyBraceOrAdditionalMember through Execute with the wall settings.
	/// </summary>
	private void ModifyAdditionalMember(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		cModifyBraceOrAdditionalMember.Execute(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Deletes from the current selection by priming an executor with walls and frames, then
	/// sending the same cDeleteElements.Start to each host category in turn.
	/// </summary>
	private void DeleteSelected(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		// Bound to the active document at the moment of the click; a new executor is made for each
		// invocation.
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		// Must run before the category calls, because CallHostsAndFramesCommand works on the
		// elements collected here.
		tFrameCommandExecCLT.SetWallAndFramesElements();

		// Walls first, then roofs, then floors and ceilings.
		tFrameCommandExecCLT.CallHostsAndFramesCommand(cDeleteElements.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(cDeleteElements.Start, (long)BuiltInCategory.OST_Roofs);
		// Floors and ceilings share one call, so both category ids go to the same command
		// invocation.
		tFrameCommandExecCLT.CallHostsAndFramesCommand(cDeleteElements.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
	}

	/// <summary>
	/// Mirrors MovePost: a fresh EditElementsVM runs the restore command directly, and the host
	/// type is left as it stands.
	/// </summary>
	private void RestoreMovedPosts(UIApplication uiApp)
	{
		EditElementsVM editElementsVM = new(_framingSettingsPathsInjectorCLT);
		editElementsVM.cRestoreMovedStuds(uiApp);
	}

	/// <summary>
	/// Same dispatch as DeleteSelected, but each category uses its own product's
	/// cRestoreDeletedElements.
	/// </summary>
	private void RestoreDeletedMembers(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetWallAndFramesElements();

		// The unqualified name resolves through the using directives; the roof and floor versions
		// below are written with full namespaces.
		tFrameCommandExecCLT.CallHostsAndFramesCommand(cRestoreDeletedElements.Start, (long)BuiltInCategory.OST_Walls);
		// Fully qualified to pick the RoofPlus restore command for roof hosts.
		tFrameCommandExecCLT.CallHostsAndFramesCommand(JaltaTia.Revit.RoofPlus.Commands.Studs.cRestoreDeletedElements.Start,
			(long)BuiltInCategory.OST_Roofs);
		// FloorPlus restore command, called once for floors and ceilings together.
		tFrameCommandExecCLT.CallHostsAndFramesCommand(JaltaTia.Revit.FloorPlus.Commands.Studs.cRestoreDeletedElements.Start,
			(long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);

	}

	/// <summary>
	/// Opens the add and modify members view only when AddModifyMembersViewModel.Disposed is true;
	/// otherwise the click does nothing.
	/// </summary>
	private void AddModifyMembers(UIApplication uiApp)
	{
		if (AddModifyMembersViewModel.Disposed)
		{
			// The new view model gets the same injector, so its commands use the same settings
			// paths.
			AddModifyMembersViewModel addModifyMembersViewModel = new(_framingSettingsPathsInjectorCLT);
			// Needs the view created in the constructor with createInsideNewCollapsableView left
			// true.
			_myOpenAsyncView!.Start(uiApp, addModifyMembersViewModel);
		}
	}
	/// <summary>
	/// Same gating as AddModifyMembers, using EditMembersViewModel.Disposed.
	/// </summary>
	private void EditMembers(UIApplication uiApp)
	{
		if (EditMembersViewModel.Disposed)
		{
			EditMembersViewModel editMembersViewModel = new(_framingSettingsPathsInjectorCLT);
			_myOpenAsyncView!.Start(uiApp, editMembersViewModel);
		}
	}
	/// <summary>
	/// Explicit interface implementation, so it is reachable only through an IMovableMenuViewMainVM
	/// reference.
	/// </summary>
	IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
	{
		// Unlike the iterator bodies, this runs as soon as the menu asks for its actions.
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		// IsOAK decides which list is built; both lists are iterators, so no TaskAction exists
		// until the caller enumerates the result.
		if (CreateMenu.IsOAK())
			return CreateTaskActionsOAK();
		return CreateTaskActionsCLT();
	}

	/// <summary>
	/// Starts a new batch numbering command with the sort mark settings path and the literal class
	/// name from nameof; the host type is not reset here.
	/// </summary>
	public void NumberTypes(UIApplication uiApp)
	{
		new cElementsBatchNumberingExecCltTypes().Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath), nameof(cElementsBatchNumberingExecCltTypes));

	}

	/// <summary>
	/// Primes the executor with the selected hosts, then sends each product's cFrameWallEnds to its
	/// categories: walls, then floors and ceilings together, then roofs.
	/// </summary>
	private void CreateFrame(UIApplication uiApp)
	{
		// Each executor-based handler resets the shared host type before dispatching, so a
		// narrowed value left by ModifyFrame does not carry over.
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		// Collects selected hosts only; CallHostsCommand uses these, while the update and split
		// handlers use SetWallAndFramesElements with CallHostsAndFramesCommand.
		tFrameCommandExecCLT.SetSelectedHosts();

		// Each call passes a Start method group plus the category ids it applies to, cast to long.
		tFrameCommandExecCLT.CallHostsCommand(WallPlus.Commands.cFrameWallEnds.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsCommand(FloorPlus.Commands.cFrameWallEnds.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
		tFrameCommandExecCLT.CallHostsCommand(RoofPlus.Commands.cFrameWallEnds.Start, (long)BuiltInCategory.OST_Roofs);
	}

	/// <summary>
	/// Same three-step dispatch as CreateFrame, using cAddSecondaryFrame from each product.
	/// </summary>
	public void AddSecondaryFrame(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetSelectedHosts();

		tFrameCommandExecCLT.CallHostsCommand(WallPlus.Commands.cAddSecondaryFrame.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsCommand(FloorPlus.Commands.cAddSecondaryFrame.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
		tFrameCommandExecCLT.CallHostsCommand(RoofPlus.Commands.cAddSecondaryFrame.Start, (long)BuiltInCategory.OST_Roofs);
	}

	/// <summary>
	/// Same dispatch as CreateFrame, using cFrameNailerLayers.
	/// </summary>
	public void AddNailers(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetSelectedHosts();

		tFrameCommandExecCLT.CallHostsCommand(WallPlus.Commands.cFrameNailerLayers.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsCommand(FloorPlus.Commands.cFrameNailerLayers.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
		tFrameCommandExecCLT.CallHostsCommand(RoofPlus.Commands.cFrameNailerLayers.Start, (long)BuiltInCategory.OST_Roofs);
	}

	/// <summary>
	/// Same dispatch as CreateFrame, using cFrameSidingLayers.
	/// </summary>
	public void AddFinish(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetSelectedHosts();

		tFrameCommandExecCLT.CallHostsCommand(WallPlus.Commands.cFrameSidingLayers.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsCommand(FloorPlus.Commands.cFrameSidingLayers.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
		tFrameCommandExecCLT.CallHostsCommand(RoofPlus.Commands.cFrameSidingLayers.Start, (long)BuiltInCategory.OST_Roofs);
	}

	/// <summary>
	/// Opens the add and modify elements view only while AddModifyElementsVM.Disposed reads true,
	/// so a second click does nothing until that flag is true again.
	/// </summary>
	private void AddModifyElements(UIApplication uiApp)
	{
		if (AddModifyElementsVM.Disposed)
		{
			AddModifyElementsVM addElementsVM = new(_framingSettingsPathsInjectorCLT);
			_myOpenAsyncView!.Start(uiApp, addElementsVM);
		}
	}

	/// <summary>
	/// Works from one selected stud: it finds its frame, then narrows the host type and picks the
	/// settings path for that frame's host category before starting cModifyFrame.
	/// </summary>
	private void ModifyFrame(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		// Returns null when no single frame can be found from the selection, and the method then
		// ends without running any command.
		WallAndFrames? tWallAndFrame = WallStudSelectionManager.GetSingleFrameFromStud(uiApp.ActiveUIDocument);
		if (tWallAndFrame == null) return;

		// Compares the host's category id against BuiltInCategory values cast to long; for
		// example, a stud on a roof frame matches OST_Roofs and runs with CLT_2_FOR_CLT and the
		// roof settings path.
		switch (tWallAndFrame.FrameHost.DirectFrameHost.Category.Id.IntOrLong())
		{
			// Floors and ceilings fall through to one branch and share the floor settings path.
			case (long)BuiltInCategory.OST_Floors:
			case (long)BuiltInCategory.OST_Ceilings:
			{
				// Set before Start so cModifyFrame reads the narrowed value, not ALL_FOR_CLT.
				GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.CLT_1_FOR_CLT;
				cModifyFrame.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetFloorToolSettingsPath));
				break;
			}
			case (long)BuiltInCategory.OST_Roofs:
			{
				// Roof hosts use CLT_2_FOR_CLT.
				GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.CLT_2_FOR_CLT;
				cModifyFrame.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetRoofToolSettingsPath));
				break;
			}
			case (long)BuiltInCategory.OST_Walls:
			{
				// Wall hosts use CLT_0_FOR_CLT.
				GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.CLT_0_FOR_CLT;
				cModifyFrame.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
				break;
			}
			// Any other category starts nothing, and the host type stays ALL_FOR_CLT from the top
			// of the method.
			default:
				break;
		}


	}

	/// <summary>
	/// Same gating as AddModifyElements, keyed on EditElementsVM.Disposed.
	/// </summary>
	private void EditElements(UIApplication uiApp)
	{
		if (EditElementsVM.Disposed)
		{
			EditElementsVM editElementsVM = new(_framingSettingsPathsInjectorCLT);
			_myOpenAsyncView!.Start(uiApp, editElementsVM);
		}
	}

	private void ModifyOpening(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		// Starts cChageOpeningParametersDEBUG with the wall settings for every host kind.
		cChageOpeningParametersDEBUG.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
	}

	/// <summary>
	/// Collects walls with their frames, then updates walls, roofs, and floors with ceilings, in
	/// that order.
	/// </summary>
	private void UpdateFrame(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		// Needed before the calls below, which act on the elements it gathers.
		tFrameCommandExecCLT.SetWallAndFramesElements();

		tFrameCommandExecCLT.CallHostsAndFramesCommand(WallPlus.Commands.cUpdateFrame.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(RoofPlus.Commands.cUpdateFrame.Start, (long)BuiltInCategory.OST_Roofs);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(FloorPlus.Commands.cUpdateFrame.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
	}
	/// <summary>
	/// Same dispatch as UpdateFrame, using each product's cChangeToDefaultWallFraming.
	/// </summary>
	private void UpdateByLink(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetWallAndFramesElements();

		tFrameCommandExecCLT.CallHostsAndFramesCommand(WallPlus.Commands.cChangeToDefaultWallFraming.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(RoofPlus.Commands.cChangeToDefaultWallFraming.Start, (long)BuiltInCategory.OST_Roofs);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(FloorPlus.Commands.cChangeToDefaultWallFraming.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
	}

	/// <summary>
	/// Goes straight to the WallPlus delete command with the CLT settings, with no executor and no
	/// host type reset, so roof and floor frames depend on that one command.
	/// </summary>
	private void DeleteFrame(UIApplication uiApp)
	{
		WallPlus.Commands.cDeleteFrame.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetCltToolSettings));
	}

	/// <summary>
	/// Uses the roof settings path only, with no executor and without resetting the host type.
	/// </summary>
	private void SplitUpdateRoof(UIApplication uiApp)
	{
		cSplitRoofToPanels.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetRoofToolSettingsPath));
	}

	/// <summary>
	/// Same executor dispatch as UpdateFrame, using each product's cSplitParts.
	/// </summary>
	public void SplitParts(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetWallAndFramesElements();

		tFrameCommandExecCLT.CallHostsAndFramesCommand(WallPlus.Commands.cSplitParts.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(RoofPlus.Commands.cSplitParts.Start, (long)BuiltInCategory.OST_Roofs);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(FloorPlus.Commands.cSplitParts.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
	}

	/// <summary>
	/// Same executor dispatch, using each product's Sheathing cModifyPartSplit.
	/// </summary>
	public void ModifyParts(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		FramingToolCommandExecutor tFrameCommandExecCLT = new(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);
		tFrameCommandExecCLT.SetWallAndFramesElements();

		tFrameCommandExecCLT.CallHostsAndFramesCommand(WallPlus.Commands.Sheathing.cModifyPartSplit.Start, (long)BuiltInCategory.OST_Walls);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(RoofPlus.Commands.Sheathing.cModifyPartSplit.Start, (long)BuiltInCategory.OST_Roofs);
		tFrameCommandExecCLT.CallHostsAndFramesCommand(FloorPlus.Commands.Sheathing.cModifyPartSplit.Start, (long)BuiltInCategory.OST_Floors, (long)BuiltInCategory.OST_Ceilings);
	}

	/// <summary>
	/// Calls the three products' parameter updates in a row, each with its own settings path,
	/// without an executor, so every command does its own work on the document.
	/// </summary>
	public void UpdatePartParameters(UIApplication uiApp)
	{
		WallPlus.Commands.cUpdatePartsParameters.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetWallToolSettingsPath));
		RoofPlus.Commands.cUpdatePartsParameters.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetRoofToolSettingsPath));
		FloorPlus.Commands.cUpdatePartsParameters.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetFloorToolSettingsPath));
	}

	/// <summary>
	/// Only the WallPlus reset command runs, with the CLT settings, after the host type is reset to
	/// cover all CLT hosts.
	/// </summary>
	public void ResetParts(UIApplication uiApp)
	{
		GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ALL_FOR_CLT;
		WallPlus.Commands.Sheathing.cResetParts.Start(uiApp, new(_framingSettingsPathsInjectorCLT.SetCltToolSettings));
	}
}
