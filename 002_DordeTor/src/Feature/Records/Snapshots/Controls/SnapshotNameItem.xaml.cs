/*
 * Shows one Snapshot's title in a list row: the view model is taken from whatever DataContext the
 * item receives, and its Title is pushed one way into snapshotTitle.
 */
using System.Reactive.Disposables;
using System.Windows.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.Snapshots.Controls
{
	public class SnapshotNameItemBase : ViewForUserControl<Snapshot, SnapshotNameItem> { }
	
	public partial class SnapshotNameItem
	{
		public SnapshotNameItem()
		{
			InitializeComponent();

			// Both bindings live only while the control is activated.
			this.WhenActivated(disposables =>
			{
				this.WhenAnyValue(v => v.DataContext)
					.BindTo(this, v => v.ViewModel)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.Title, v => v.snapshotTitle.Text)
					.AddTo(disposables);
			});
		}
	}
}
