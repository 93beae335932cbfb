/*
 * Backs a dialog for emailing one or more snapshots. The comma-separated To text flows through a
 * reactive chain: a debounced split into Recipients, a regex check into AllEmailsValid, and a
 * second debounce that decides whether the validation error shows. AllEmailsValid also gates the
 * Send command. A single snapshot is exposed as SingleSnapshot for a thumbnail, and image-loading
 * calls are passed through to the container supplied at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class EmailSnapshotDialogViewModel : DialogViewModelBase, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Shared by every instance and matched against each trimmed recipient, ignoring case.
        /// </summary>
        private static readonly Regex regex = new Regex(Constants.EmailRegExPattern, RegexOptions.IgnoreCase);
        private readonly SnapshotOnDemandImageDeployerContainer onDemandImageDeployerContainer;

        public EmailSnapshotDialogViewModel(
            Snapshot[] snapshots,
            SnapshotOnDemandImageDeployerContainer onDemandImageDeployerContainer = null) : base("")
        {
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;
            ButtonMode = DialogButtonMode.OneButton;
            PrimaryButtonText = Localization.Resources.Send;
            Snapshots = snapshots;
            // Only a count above one uses the formatted multi-snapshot title with the count; one
            // snapshot (or zero) gets the fixed title.
            Title = snapshots.Length > 1
                ? string.Format(Localization.Resources.EmailMultipleSnapshotTitle, snapshots.Length) 
                : Localization.Resources.EmailSnapshotDialogTitle;
            
            // Send can run only while AllEmailsValid is true, which stays false until the first
            // recipient list has been validated.
            PrimaryCommand = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.AllEmailsValid));

            this
                .WhenAnyValueNotNull(x => x.To)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Select(toString => toString.Split(',').Select(single => single.Trim()))
                .ToPropertyEx(this, x => x.Recipients);

            // Split always returns at least one entry, so All never sees an empty list here.
            this
                .WhenAnyValueNotNull(x => x.Recipients)
                .Select(x => x.All(recipient => regex.IsMatch(recipient)))
                .ObserveOn(RxApp.MainThreadScheduler)
                .ToPropertyEx(this, x => x.AllEmailsValid);

            // Reports failure only when To has text and the recipients are invalid, and the second
            // debounce delays the message until input settles.
            this
                .WhenAnyValue(x => x.AllEmailsValid, x => x.To, (valid, to) => new { valid, to })
                .Throttle(Constants.ValidationDebounce, RxApp.MainThreadScheduler)
                .Select(x => !string.IsNullOrEmpty(x.to) && !x.valid)
                .ObserveOn(RxApp.MainThreadScheduler)
                .ToPropertyEx(this, x => x.EmailValidationFailedVisible);
            
            // SingleSnapshot is set only when exactly one snapshot was given, and is null
            // otherwise, which also hides the thumbnail.
            this
                .WhenAnyValue(x => x.Snapshots)
                .Select(x => Snapshots.Length == 1 ? x.FirstOrDefault() : null)
                .ObserveOn(RxApp.MainThreadScheduler)
                .ToPropertyEx(this, x => x.SingleSnapshot);

            this.WhenAnyValue(x => x.SingleSnapshot).Select(x => x != null).ObserveOn(RxApp.MainThreadScheduler).ToPropertyEx(this, x => x.ShowSnapshotThumbnail);
        }
        
        #region Bindings
        [Reactive]
        public Snapshot[] Snapshots { get; set; }

        [Reactive]
        public string To { get; set; }

        [Reactive]
        public string Body { get; set; }

        [ObservableAsProperty]
        public IEnumerable<string> Recipients { get; }

        [ObservableAsProperty]
        public bool AllEmailsValid { get; }

        [ObservableAsProperty]
        public bool EmailValidationFailedVisible { get; }
        
        [ObservableAsProperty]
        public Snapshot SingleSnapshot { get; }

        [ObservableAsProperty]
        public bool ShowSnapshotThumbnail { get; }
        #endregion

        /// <summary>
        /// Prioritize is an explicit interface member, and all three members pass straight through
        /// to the injected container.
        /// </summary>
        System.Threading.Tasks.Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail,
            bool addToQueue) => onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        public System.Threading.Tasks.Task Deprioritize(object item, bool useThumbnail) =>
            onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);

        public IResource ItemResource(object item, bool thumbnail = true) =>
            onDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
