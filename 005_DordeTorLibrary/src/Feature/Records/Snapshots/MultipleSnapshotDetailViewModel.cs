/*
 * Backs a detail drawer for several selected snapshots, showing their count in the title and in
 * the link text and exposing delete and share commands. Delete reuses the command passed in. Share
 * emails all snapshots through the share service and, only when that succeeds, fires one
 * email-sent event per snapshot and shows a confirmation toast.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    using Resources = DordeTor.Localization.Resources;
    public class MultipleSnapshotDetailViewModel : DetailDrawerViewModelBase
    {
        private readonly IShareSnapshot snapshotService;
        private readonly Action toastEmailConfirmation;
        private readonly IApplication application;

        public Snapshot[] Snapshots { get; }
        /// <summary>
        /// Parallel to Snapshots: Sheets[i] is the sheet of Snapshots[i].
        /// </summary>
        public Sheet[] Sheets { get; }
        public ReactiveCommand<Unit, Unit> DeleteSnapshots { get; }
        public ReactiveCommand<Unit, Unit> ShareSnapshot { get; }
        public string OpenSnapshotsText { get; }

        public MultipleSnapshotDetailViewModel(
            Snapshot[] snapshots,
            ReactiveCommand<Unit, Unit> deleteSnapshotsCommand,
            IShareSnapshot snapshotService,
            Action toastEmailConfirmation,
            IApplication? application = null)
        {
            this.snapshotService = snapshotService;
            this.toastEmailConfirmation = toastEmailConfirmation;
            this.application = application;
            Snapshots = snapshots;
            Sheets = snapshots.Select(x => x.Sheet).ToArray();
            DeleteSnapshots = deleteSnapshotsCommand;
            // With three snapshots, the count placeholder in both resource strings becomes 3.
            Title = string.Format(Resources.SnapshotsSelected, snapshots.Length);
            OpenSnapshotsText = string.Format(Resources.ViewMultipleSnapshots, snapshots.Length);
            DeleteSnapshots = deleteSnapshotsCommand;
            ShareSnapshot = ReactiveCommandEx.CreateFromTask(EmailSnapshotsImpl);
            ShowDeleteButton = true;
            ShowShareButton = true;
        }

        public async Task EmailSnapshotsImpl()
        {
            // On failure nothing follows: no events and no toast.
            var successful = await snapshotService.Email(Snapshots);

            if (successful)
            {
                foreach (var snapshot in Snapshots)
                {
                    // The application is optional, so the events are skipped when none was given,
                    // but the toast still shows.
                    application?.Events.SnapshotEmailSent.Fire(snapshot.SnapshotType);
                }

                toastEmailConfirmation();
            }
        }
    }
}
