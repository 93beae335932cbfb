/*
 * Drives the control for aligning an overlay sheet against a base sheet. The move commands nudge
 * the overlay one unit at a time. SaveAlignment runs generatePug on a worker thread, fires
 * Committed and then executes Close. Close fires Cancelled only when no save has started. The move
 * and Close commands are turned off while a save runs, and Shown fires at the end of construction.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using System;
    using System.Reactive;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using System.Threading.Tasks;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using DordeTor.Library.Exceptions;
    using DordeTor.Library.Feature.Records.Sheets;
    using DordeTor.Library.Primitives;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;

    /// <summary>
    /// ViewModel for the <see cref="ManualAlignmentControlView"/>.
    /// </summary>
    public class ManualAlignmentViewModel : BaseViewModel
    {
        /// <summary>
        /// The full offset, starting at initialOffset and changed only through ChangeOffset.
        /// </summary>
        [Reactive]
        public PointD TotalOverlayOffset { get; private set; }

        /// <summary>
        /// The offset since the last ResetCurrentOffset; it takes the same steps as the total.
        /// </summary>
        [Reactive]
        public PointD CurrentOverlayOffset { get; private set; }

        /// <summary>
        /// The center of the area being aligned.
        /// </summary>
        public PointD AlignmentAreaCenter { get; }

        public ISheet BaseSheet { get; }

        public ISheet OverlaySheet { get; }

        public SizeD TileSize { get; set; }

        /// <summary>
        /// Indicates if sheets are being saved.
        /// </summary>
        [ObservableAsProperty]
        public bool IsSaving { get; }

        /// <summary>
        /// Closes the alignment hud.
        /// </summary>
        public ReactiveCommand<Unit, Unit> Close { get; }

        /// <summary>
        /// Persist the total offset.
        /// </summary>
        public ReactiveCommand<Unit, Unit> SaveAlignment { get; }

        public ReactiveCommand<Unit, Unit> MoveLeft { get; }

        public ReactiveCommand<Unit, Unit> MoveUp { get; }

        public ReactiveCommand<Unit, Unit> MoveRight { get; }

        public ReactiveCommand<Unit, Unit> MoveDown { get; }

        public ManualAlignmentViewModel(
            ISheet baseSheet,
            ISheet overlaySheet,
            PointD centerOfAlignmentArea,
            PointD initialOffset,
            Action generatePug,
            Func<bool> isWindowClosed,
            // ReSharper disable once SuggestBaseTypeForParameter
            IApplication application)
        {
            BaseSheet = baseSheet;
            OverlaySheet = overlaySheet;
            AlignmentAreaCenter = centerOfAlignmentArea;
            TotalOverlayOffset = initialOffset;
            // The flag is set at the start of a save, before generatePug runs, so even a failed
            // save keeps Close from firing Cancelled.
            bool saved = false;

            SaveAlignment = ReactiveCommandEx.CreateFromTask(async () =>
            {
                saved = true;
                // generatePug runs on the thread pool so the UI thread stays responsive while
                // saving.
                await Task.Run(generatePug);
                application.Events.Dialogs.SheetCompareManualAlignmentControl.Committed.Fire(
                    new SheetCompareSheetPickerEventArgs(BaseSheet, OverlaySheet));
            });

            // Emits true whenever SaveAlignment is not executing; Close and the four move commands
            // use it to decide whether they can run.
            var isClosed = SaveAlignment.IsExecuting.Select(isExecuting => !isExecuting);
            Close = ReactiveCommandEx.Create(isClosed, () =>
            {
                if (!saved)
                {
                    application.Events.Dialogs.SheetCompareManualAlignmentControl.Cancelled.Fire(
                        new SheetCompareSheetPickerEventArgs(BaseSheet, OverlaySheet));
                }
            });

            // Each completed save asks Close to run, ending the control after Committed has fired.
            SaveAlignment.Subscribe(_ =>
            {
                Close.SafeExecute();
            });

            SaveAlignment.ThrownExceptions.Subscribe(ex =>
            {
                // A failure after the window has closed is reported only as info; any other
                // failure is a warning carrying both sheet Uids and the current total offset.
                if (isWindowClosed())
                {
                    ex.ReportAsInfo("Window closed while saving alignment, save interrupted");
                    return;
                }
                ex.ReportAsWarning(
                    $"Failed saving alignment for base:{baseSheet.Uid} and compare:{overlaySheet.Uid} with an offset of {TotalOverlayOffset}",
                    baseSheet,
                    overlaySheet,
                    TotalOverlayOffset);
            });

            // IsSaving mirrors IsExecuting on the main thread so bindings update there.
            SaveAlignment.IsExecuting.ToPropertyEx(
                this,
                x => x.IsSaving,
                scheduler: RxApp.MainThreadScheduler);

            // Each step is one unit, and negative Y moves up. Example: from a total of (5, 5),
            // MoveLeft twice and then MoveUp give a total of (3, 4) and a current offset of (-2,
            // -1).
            MoveLeft = ReactiveCommandEx.Create(isClosed, () => ChangeOffset(-1.0, 0.0));
            MoveUp = ReactiveCommandEx.Create(isClosed, () => ChangeOffset(0.0, -1.0));
            MoveRight = ReactiveCommandEx.Create(isClosed, () => ChangeOffset(1.0, 0.0));
            MoveDown = ReactiveCommandEx.Create(isClosed, () => ChangeOffset(0.0, 1.0));

            application.Events.Dialogs.SheetCompareManualAlignmentControl.Shown.Fire();
        }

        public void ChangeOffset(double deltaX, double deltaY)
        {
            var delta = new PointD(deltaX, deltaY);
            // Both offsets take the same delta, so they differ only by what was present before the
            // last reset.
            TotalOverlayOffset += delta;
            CurrentOverlayOffset += delta;
        }

        public void ResetCurrentOffset()
        {
            // Only the current offset is cleared; the total, which is what gets saved, is kept.
            CurrentOverlayOffset = default;
        }
    }
}
