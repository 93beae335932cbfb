/*
 * Contract for the sheet view's annotation handling. It exposes a toolbar view model and reacts to
 * window activation, sheet changes and key presses. It switches mouse tools, hides popups, and
 * refreshes action bars, menus and the toolbar color. It also masters, deletes and focuses the
 * selected annotations; the master and delete calls return Tasks for callers to await.
 * Implementations are IDisposable, so whoever holds one must dispose it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Feature.Records.SheetView.MouseTools;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Feature.Records.SheetView
{
	public interface IAnnotationManager : IDisposable
    {
	    IToolbarViewModel ToolbarViewModel { get; }
	    void OnWindowActivated();
	    void OnWindowDeactivated();
	    void OnSheetChanged(ISheet newSheet, bool hasLinks);
	    void SetActiveTool(MouseToolType toolType);
	    bool HideAllPopups();
	    bool ResetToPointer();
	    void HandleKeyPress(KeyEventArgs keyEventArgs);
	    void UpdateActionBar();
		void UpdateMultiActionBar();
		void UpdateDisambigMenu();
		void UpdateToolbarActiveColor();
	    Task MasterSelectedAnnotations(PublishLocation publishLocation);
	    void ToggleEditDrawer();
	    Task DeleteSelectedAnnotations(EditLocation editLocation);
	    void FocusSelectedAnnotations();
		void SetEditModeUnrestricted();
		StampAnnotationMouseTool SetEditModeStampPlacement(PunchDefinition stampDefinition);
    }
}
