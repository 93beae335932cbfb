/*
 * Declares the view base that pairs SnapshotFilter with SnapshotFilterViewModel.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using System.Reactive.Subjects;
using DordeTor.Utils;

namespace DordeTor.Feature.Records.Snapshots.DetailDrawers
{
  /// <summary>
  /// Left empty like the other drawer bases, so XAML can name a non-generic base type.
  /// </summary>
  public class SnapshotFilterBase : ViewForUserControl<SnapshotFilterViewModel, SnapshotFilter>
  {
  }
}
