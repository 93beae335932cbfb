/*
 * Sheet filters that also hold visual sets. Each set is an ImmutableHashSet, so an update replaces
 * the whole set.
 */
using System.Collections.Immutable;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
	public interface ISheetViewerFiltersWithVisuals : ISheetViewerFilters
	{
		ImmutableHashSet<ISheetVisual> AnnotationVisuals { get; set; }
		ImmutableHashSet<ISheetVisual> CreatedAfterFilterApplied { get; set; }
	}
}
