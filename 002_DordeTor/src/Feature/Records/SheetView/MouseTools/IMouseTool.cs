/*
 * Mouse tool contract. Initialize supplies the dispatcher, viewer, sheet image and data model.
 * Pointer callbacks receive positions, MouseUp and Click also get a click radius, and each returns
 * a bool. Select and Deselect carry the tool type, and tools are disposable.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
	public interface IMouseTool : IDisposable
	{
		void Initialize(
			Dispatcher dispatcher,
			SheetViewer view,
			MultiScaleImage sheetImage,
			DataModel dataModel
		);

		bool MouseDown(Point position);
		bool MouseMove(Point position, bool dragging);
		bool MouseUp(Point position, double clickRadius);
		bool Click(Point position, double clickRadius);
		bool PreventDoubleClick();
		bool DoubleClick(Point position);
		bool ManipulationCompleted();

		void Select(MouseToolType toolType);
		void Deselect(MouseToolType toolType);

		void SheetChanged();
	}
}
