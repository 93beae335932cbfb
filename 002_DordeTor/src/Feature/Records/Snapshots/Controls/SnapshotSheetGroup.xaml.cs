/*
 * Header for a group of snapshots grouped by Sheet: it takes the Sheet out of the WPF group that
 * becomes its DataContext and shows that sheet's name and version.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.Snapshots.Controls
{
	public class SnapshotSheetGroupBase : ViewForUserControl<Sheet, SnapshotSheetGroup> { }
	
	public partial class SnapshotSheetGroup
	{
		public SnapshotSheetGroup()
		{
			InitializeComponent();

			this.WhenActivated(disposables =>
			{
				// DataContexts that are not a CollectionViewGroup are dropped, and a group whose
				// Name is not a Sheet makes the cast throw.
				this.WhenAnyValue(v => v.DataContext)
					.OfType<CollectionViewGroup>()
					.Select(x => (Sheet) x.Name)
					.BindTo(this, v => v.ViewModel)
					.AddTo(disposables);

				// A null Sheet shows the localized unknown-sheet text instead.
				this.WhenAnyValue(x => x.ViewModel)
					.Select(vm => vm?.GetSheetNameAndVersion() ?? Localization.Resources.UnknownSheet)
					.BindTo(this, v => v.sheetName.Text)
					.AddTo(disposables);
			});
		}
	}
}
