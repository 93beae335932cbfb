using System;
using DordeTor.Ui;

namespace DordeTor.Feature.Records.SheetView.Screens
{
	public partial class SheetViewer : SheetViewerBase, IDisposable, IScreenContainer
	{
	}
}
