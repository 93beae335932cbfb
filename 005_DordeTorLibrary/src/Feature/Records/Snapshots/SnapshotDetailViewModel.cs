/*
 * Backs the detail drawer for one snapshot. It shows the snapshot's title, sheet name and a
 * creator footer, saves title edits once typing pauses, emails the snapshot and opens its sheet.
 * The constructor wires every command. The title-save binding is torn down and rebuilt whenever
 * the snapshot's own title changes, so copying an incoming title into SnapshotTitle is never
 * written back as an edit. Image deployment calls made on this drawer are forwarded to the
 * injected container.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    /// <summary>
    /// Implements the image deployer interface explicitly, so callers holding this drawer can
    /// request images while the injected container does the work.
    /// </summary>
    public class SnapshotDetailViewModel : DetailDrawerViewModelBase, IOnDemandImageDeployerContainer
    {
        private readonly IShareSnapshot snapshotService;
        private readonly IOnDemandImageDeployerContainer onDemandImageDeployerContainer;
        private readonly Action emailSentToast;
        private readonly IApplication application;

        public Snapshot Snapshot { get; private set; }

        [Reactive]
        public string SnapshotTitle { get; set; }

        public ReactiveCommand<Unit, Unit> SaveTitle { get; }

        public ReactiveCommand<Unit, Unit> Share { get; }

        public ReactiveCommand<Unit, Unit> Delete { get; }

        public ReactiveCommand<Unit, Unit> GoToSheet { get; }

        private IDisposable saveTitleSubsription;

        public SnapshotDetailViewModel(
            Snapshot snapshot,
            ReactiveCommand<Unit, Unit> deleteSnapshotsCommand,
            IOnDemandImageDeployerContainer onDemandImageDeployerContainer,
            Action emailSentToast,
            Action<Snapshot> openSheet,
            ApplicationArea area,
            IShareSnapshot snapshotService = null,
            IApplication application = null)
        {
            this.Snapshot = snapshot;
            this.Delete = deleteSnapshotsCommand;
            // Falls back to the localized unknown-sheet text when the snapshot has no sheet.
            this.Title = string.Format(DordeTor.Localization.Resources.SnapshotDetailTitleFormat, Snapshot.Sheet?.Name ?? DordeTor.Localization.Resources.UnknownSheet);
            this.application = application;
            this.snapshotService = snapshotService;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;
            this.emailSentToast = emailSentToast;
            ShowDeleteButton = true;
            ShowShareButton = true;

            Share = ReactiveCommandEx.CreateFromTask(ShareImpl);

            SaveTitle = ReactiveCommandEx.Create(() =>
            {
                // The title is set inside a project edit transaction, and the edited event is
                // fired with that same transaction and the area given to the constructor.
                Snapshot.Project.Edit(tx =>
                {
                    tx.Set(Snapshot, x => x.Title, SnapshotTitle);
                    this.application.Events.EntityEdited.Fire(Snapshot, area, tx);
                });
            });

            // Enabled only while the snapshot has a sheet.
            GoToSheet = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.Snapshot)
                    .Select(snap => snap.Sheet != null),
                () => openSheet(Snapshot));

            // Seeded before the save binding exists, and ObservableForProperty skips the current
            // value by default, so this assignment does not trigger a save.
            SnapshotTitle = Snapshot.Title;
            saveTitleSubsription = BindSnapshotTitleToSave();
            disposables.Add(() =>
            {
                saveTitleSubsription?.Dispose();
            });

            // Skip(1) drops the value WhenAnyValue emits on subscribe. For later changes the save
            // binding is disposed first, then the new title is copied in, then the binding is
            // rebuilt, so an outside rename is not saved again.
            this.WhenAnyValue(x => x.Snapshot.Title)
                .Skip(1)
                .Subscribe(x =>
                {
                    saveTitleSubsription?.Dispose();
                    SnapshotTitle = x;
                    saveTitleSubsription = BindSnapshotTitleToSave();
                })
                .AddTo(disposables);

            var creatorName = Snapshot.Project.GetDisplayNameByEmail(Snapshot.User?.Email);
            Footer = Snapshot.UserCreatedDate.ToCreationDateFormat(creatorName);
        }

        private IDisposable BindSnapshotTitleToSave()
        {
            // Only the last value after a quiet period of TypingDebounce on the main thread
            // reaches SaveTitle, so typing several characters quickly gives one save.
            return this.ObservableForProperty(x => x.SnapshotTitle)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(SaveTitle);
        }

        private async Task ShareImpl()
        {
            // The sent event and the toast happen only when Email reports success; on failure
            // nothing else happens.
            var successful = await snapshotService.Email(new[] { Snapshot });

            if (successful)
            {
                application?.Events.SnapshotEmailSent.Fire(Snapshot.SnapshotType);
                emailSentToast();
            }
        }

        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue)
            => onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail)
            => onDemandImageDeployerContainer.Deprioritize(item, true);

        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail)
            => onDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
