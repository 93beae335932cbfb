/*
 * Extends IMouseTool with a second Initialize overload, so implementers carry both. That overload
 * also supplies an ink canvas, the toolbar, a ConcurrentQueue of annotation creation tasks, an
 * accessory state callback, analytics, events and two dialog factories. Because the queue is
 * concurrent, tasks can be enqueued from several threads. The interface also adds ink stroke
 * collection, color selection, an activation notice and a Toolbar property.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
	public interface IMouseToolAV1 : IMouseTool
	{
		void Initialize(
			Dispatcher dispatcher,
			SheetViewer view,
			MultiScaleImage sheetImage,
			InkCanvas inkCanvas,
			ToolbarViewModel toolbar,
			ConcurrentQueue<Task> annotationCreationTasks,
			AccessoryStateHandler accessoryState,
			IAnalytics analytics,
			DordeTorEvents events,
			DataModel dataModel,
			GetMeasurementCalibrationDialog getMeasurementCalibrationDialog,
			MoveTaskStampConfirmation getMoveStampConfirmationDialog
		);

		ToolbarViewModel Toolbar { get; }

		void StrokeCollected(InkCanvasStrokeCollectedEventArgs e);
		void SelectColor(Color color);
		void OnActivated(bool isActivated);
	}
}
