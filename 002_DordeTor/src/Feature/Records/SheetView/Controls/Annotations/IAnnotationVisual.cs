/*
 * Annotation visual that combines ISheetVisual with IAnnotationVisualBase. It adds geometry and
 * point hit testing, and each of those also receives the AnnotationHost.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
	public interface IAnnotationVisual : ISheetVisual, IAnnotationVisualBase
	{
		GeometryHitTestResult HitTestCore(AnnotationHost host, GeometryHitTestParameters hitTestParameters);
		HitTestResult HitTestCore(AnnotationHost host, PointHitTestParameters hitTestParameters);
	}
}
