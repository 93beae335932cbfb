/*
 * Observable sheet visual. Render draws into a DrawingContext with an editing flag, and Measure
 * returns a desired size for an available size.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
	public interface ISheetVisual : INotifyPropertyChanged, ISheetVisualBase
	{
		void Render(DrawingContext dc, bool isEditing);
		Size Measure(Size availableSize);
	}
}
