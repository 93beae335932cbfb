/*
 * View model for comparing two sheets drawn on top of each other, where each sheet can be
 * colorized and an alignment area can be picked and applied. The two colorize flags drive both the
 * enabled state of their checkboxes and toggle commands and the current Mode, which is recomputed
 * from them whenever either flag changes. The alignment commands move Mode through
 * SelectAlignmentArea and Aligning, and Back unwinds one step at a time before closing the compare
 * view. Application events are fired for picking, focusing a sheet and showing or closing the
 * control, and a saved count of alignment picks decides whether compare tips appear at all.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.Versioning;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Primitives;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels {
	using Resources = DordeTor.Localization.Resources;
	public class SheetOverlayViewerViewModel : BaseViewModel {
		public ISheet BaseSheet { get; }

		public ISheet OverlaySheet { get; }

		[Reactive]
		public SheetOverlayMode Mode { get; private set; }

		[Reactive]
		public PointD AlignmentAreaCenter { get; set; }

		public PointD CurrentOverlayOffset { get; set; }

		[Reactive]
		public bool ColorizeBaseSheet { get; set; } = true;

		[Reactive]
		public bool ColorizeOverlaySheet { get; set; } = true;

		[ObservableAsProperty]
		public bool ColorizeBaseSheetCheckboxEnabled { get; }

		[ObservableAsProperty]
		public bool ColorizeOverlaySheetCheckboxEnabled { get; }

		public string Title { get; }

		// Command to close the manual input area and return to the prior mode
		public ReactiveCommand<Unit, Unit> CloseManualAlignment { get; set; }

		public ShareSheetDetailViewModel ShareSheetViewModel { get; }

		public ReactiveCommand<Unit, Unit> StartPickingAlignmentArea { get; }

		public ReactiveCommand<Unit, Unit> SetAlignmentArea { get; }

		public ReactiveCommand<Unit, Unit> CancelPickingAlignmentArea { get; }

		public ReactiveCommand<Unit, Unit> Share { get; }

		public ReactiveCommand<Unit, Unit> Back { get; }

		public ReactiveCommand<Unit, Unit> AlignmentTipDismissed { get; }
		[ObservableAsProperty] public bool ShowSheetCompareTips { get; }

		public ReactiveCommand<Unit, Unit> ToggleBaseSheet { get; }

		public ReactiveCommand<Unit, Unit> ToggleOverlaySheet { get; }

		public SheetOverlayViewerViewModel(
			ISheet baseSheet,
			ISheet overlaySheet,
			ShareSheetDetailViewModel shareSheetViewModel,
			Action closeSheetCompare,
			SheetCompareControlEventArgs.SheetCompareSource source,
			IObservable<bool> isLoadingTiles,
			IApplication application = null,
			ISettings settings = null)
		{
			BaseSheet = baseSheet;
			OverlaySheet = overlaySheet;
			ShareSheetViewModel = shareSheetViewModel;

			if (baseSheet.InSameHistory(overlaySheet)) {
				Title = $"{Resources.Compare} {baseSheet.VersionSetName} & {overlaySheet.VersionSetName}";
			} else {
				Title = $"{Resources.Compare} {baseSheet.Name} & {overlaySheet.Name}";
			}

			// Both observables are true only while both colorize flags are on, and each
			// re-evaluates only when its own flag changes. Example: with both on, turning base off
			// makes baseSheetCanBeToggled false, which disables the overlay checkbox and
			// ToggleOverlaySheet, while ToggleBaseSheet stays enabled so base can be turned back
			// on.
			var baseSheetCanBeToggled = this
				.WhenAnyValue(x => x.ColorizeBaseSheet)
				.Select(x => ColorizeOverlaySheet && x);
			var overlaySheetCanBeToggled = this
				.WhenAnyValue(x => x.ColorizeOverlaySheet)
				.Select(x => ColorizeBaseSheet && x);

			// Ensure that at least one of the checkboxes is enabled so that the user always sees two sheets in the drawing area
			overlaySheetCanBeToggled
				.ToPropertyEx(this, x => x.ColorizeBaseSheetCheckboxEnabled);
			baseSheetCanBeToggled
				.ToPropertyEx(this, x => x.ColorizeOverlaySheetCheckboxEnabled);

			Share = ReactiveCommandEx.Create();

			StartPickingAlignmentArea = ReactiveCommandEx.Create(
				isLoadingTiles.Select(x => !x),
				() => {
					Mode = SheetOverlayMode.SelectAlignmentArea;
					application.Events.Dialogs.SheetCompareAlignmentAreaSelect.Shown.Fire(
						new SheetCompareSheetPickerEventArgs(BaseSheet, OverlaySheet));
				});

			SetAlignmentArea = ReactiveCommandEx.Create(() => {
				SetIsAligning(true);
				application.Events.Dialogs.SheetCompareAlignmentAreaSelect.Committed.Fire(
					new SheetCompareSheetPickerEventArgs(BaseSheet, OverlaySheet));
			});

			CancelPickingAlignmentArea = ReactiveCommandEx.Create(() => {
				Mode = GetColorizedMode();
				application.Events.Dialogs.SheetCompareAlignmentAreaSelect.Cancelled.Fire(
					new SheetCompareSheetPickerEventArgs(BaseSheet, OverlaySheet));
			});

			// Ignore the initial value
			this
				.WhenAnyValue(x => x.ColorizeBaseSheet)
				.Skip(1)
				.Subscribe(colorizeBaseSheet => {
					// Turning a colorize flag off fires a Start focus event and turning it back on
					// fires End.
					var actionType = SheetCompareFocusSheetEventArgs.ActionType.Start;
					if (colorizeBaseSheet) {
						actionType = SheetCompareFocusSheetEventArgs.ActionType.End;
					}
				application.Events.SheetCompareFocusSheet.Fire(
					new SheetCompareFocusSheetEventArgs(actionType, OverlaySheet.Uid));
				});
			// Ignore the initial value
			this
				.WhenAnyValue(x => x.ColorizeOverlaySheet)
				.Skip(1)
				.Subscribe(colorizeOverlaySheet => {
					var actionType = SheetCompareFocusSheetEventArgs.ActionType.Start;
					if (colorizeOverlaySheet) {
						actionType = SheetCompareFocusSheetEventArgs.ActionType.End;
					}
					application.Events.SheetCompareFocusSheet.Fire(new SheetCompareFocusSheetEventArgs(actionType,
						BaseSheet.Uid));
				});
			ToggleBaseSheet = ReactiveCommandEx.Create(
				overlaySheetCanBeToggled,
				() => ColorizeBaseSheet = !ColorizeBaseSheet);
			ToggleOverlaySheet = ReactiveCommandEx.Create(
				baseSheetCanBeToggled,
				() => ColorizeOverlaySheet = !ColorizeOverlaySheet);

			// Back unwinds one level: from Aligning it returns to the colorized mode only when
			// CloseManualAlignment reports it ran, from SelectAlignmentArea it cancels the pick,
			// and otherwise it closes the compare view.
			Back = ReactiveCommandEx.Create(() => {
				if (Mode == SheetOverlayMode.Aligning) {
					if (CloseManualAlignment.SafeExecute()) {
						Mode = GetColorizedMode();
					}
				} else if (Mode == SheetOverlayMode.SelectAlignmentArea) {
					CancelPickingAlignmentArea.SafeExecute();
				} else {
					closeSheetCompare();
					application.Events.Dialogs.SheetCompareControl.Cancelled.Fire();
				}
			});

			AlignmentTipDismissed = ReactiveCommandEx.Create();

			// WhenAnyValue emits the current values at once, so this sets Mode to Overlay during
			// construction, and any later flag change resets Mode even while aligning or picking.
			Observable
				.Merge(
					this.WhenAnyValue(x => x.ColorizeBaseSheet),
					this.WhenAnyValue(x => x.ColorizeOverlaySheet))
				.Subscribe(_ => Mode = GetColorizedMode());

			// Take(1) counts at most one pick per view model, and the uint.MaxValue check keeps
			// the saved count from wrapping to zero.
			StartPickingAlignmentArea
				.Take(1)
				.Subscribe(_ => {
					if (settings.SheetCompareAlignmentCount != uint.MaxValue) {
						settings.SheetCompareAlignmentCount += 1;
						settings.Save();
					}
				});

			// After three or more saved picks the tips are never shown.
			if (settings.SheetCompareAlignmentCount >= 3) {
				Observable
					.Return(false)
					.ToPropertyEx(this, x => x.ShowSheetCompareTips);
			} else {
				// Distinct lets each value through only once, so after the initial true the tips
				// hide on the first dismissal or on entering SelectAlignmentArea and stay hidden
				// for the life of this view model.
				Observable
					.Merge(
						AlignmentTipDismissed.Select(_ => false),
						this
							.WhenAnyValue(x => x.Mode)
							.Select(mode => mode != SheetOverlayMode.SelectAlignmentArea))
					.StartWith(true)
					.Distinct()
					.ToPropertyEx(this, x => x.ShowSheetCompareTips, true);
			}

			// Shown is fired last, after every command and subscription is wired.
			application.Events.Dialogs.SheetCompareControl.Shown.Fire(
				new SheetCompareControlEventArgs(source));
		}

		/// <summary>
		/// Base only on gives BaseColorized, overlay only on gives OverlayColorized, and both on
		/// (or both off) gives Overlay.
		/// </summary>
		private SheetOverlayMode GetColorizedMode()
		{
			if (ColorizeBaseSheet && !ColorizeOverlaySheet) {
				return SheetOverlayMode.BaseColorized;
			}
			if (!ColorizeBaseSheet && ColorizeOverlaySheet) {
				return SheetOverlayMode.OverlayColorized;
			}
			return SheetOverlayMode.Overlay;
		}

		/// <summary>
		/// Mode has a private setter, so this is the only way outside code can enter or leave the
		/// Aligning state.
		/// </summary>
		public void SetIsAligning(bool isAligning) {
			if (isAligning) {
				Mode = SheetOverlayMode.Aligning;
			} else {
				Mode = GetColorizedMode();
			}
		}
	}
}
