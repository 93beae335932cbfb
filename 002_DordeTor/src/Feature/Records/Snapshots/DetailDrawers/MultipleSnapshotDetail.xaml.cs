/*
 * Declares the non-generic base class that ties the multiple-snapshot detail drawer control to its
 * view model type.
 */
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
	public class MultipleSnapshotDetailBase : ViewForUserControl<MultipleSnapshotDetailViewModel, MultipleSnapshotDetail>
	{
	}
}
