/*
 * Drives the detail drawer for a link annotation, keeping the title, document texts, button text
 * and defined/sheet flags in step with what the link targets. A watcher on the target reruns the
 * per-type setup. That setup swaps two replaceable subscriptions: one to a linked RFI's state, and
 * one that saves the label once typing pauses. Notes and the border flag save on every change,
 * each in its own project edit that fires the entity-edited event. For document links, the
 * attachment view model is built from the local path, or the download is raised to highest
 * priority in the background.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class HyperlinkAnnotationDetailViewModel : AnnotationDetailDrawerViewModelBase
    {
        private readonly DordeTorEvents events;
        private readonly SyncDownloadManager syncManager;
        /// <summary>
        /// Both subscriptions are replaced on each target change, so they are not added to
        /// disposables; the cleanup registered in the constructor disposes whichever instances are
        /// current.
        /// </summary>
        private IDisposable? saveLabelSubscription;
        private IDisposable? rfiChangeSubscription;

        [Reactive]
        public string DocumentTitle { get; set; }
        [Reactive]
        public string DocumentSubTitle { get; set; }
        [Reactive]
        public string? Label { get; set; }
        [Reactive]
        public string? Notes { get; set; }
        [Reactive]
        public bool IsDefined { get; set; }
        [Reactive]
        public bool HasSheet { get; set; }
        [Reactive]
        public bool IsAttachmentDownloaded { get; set; }
        [Reactive]
        public bool HasBorder { get; set; }
        [Reactive]
        public string HyperlinkButtonText { get; set; }
        [Reactive]
        public AttachmentViewModel? Attachment { get; set; }

        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> SaveLabel { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> SaveHasBorder { get; }
        public Link LinkAnnotation { get; }
        public LayersViewModel Layers { get; }

        public HyperlinkAnnotationDetailViewModel(
            Link annotation,
            DordeTorEvents events,
            ApplicationArea area,
            SyncDownloadManager syncManager,
            CreateLayer createLayer) : base(annotation, area)
        {
            this.events = events;
            this.syncManager = syncManager;
            LinkAnnotation = annotation;
            ShowShareButton = false;
            ShowOptionalButton = false;
            ShowOverflowButton = false;
            Layers = new LayersViewModel(annotation, events, createLayer, area).AddTo(disposables);

            // Auto hyperlinks hide the master button; other links leave it as the base class set
            // it.
            if (annotation.IsAutoHyperlink())
            {
                ShowMasterButton = false;
            }
            disposables.Add(() =>
            {
                rfiChangeSubscription?.Dispose();
                saveLabelSubscription?.Dispose();
            });

            // Must exist before the target watcher below, because its first run calls
            // SaveLabelWhenChanged, which passes SaveLabel into the pipeline.
            this.SaveLabel = ReactiveCommandEx.Create(SaveLabelImpl);
            // WhenAnyValue emits the current target on subscribe, so OnTargetChanged runs once
            // here and fills every display field before the constructor continues.
            this.WhenAnyValue(x => x.LinkAnnotation.Target).Subscribe(() =>
            {
                this.OnTargetChanged();
            })
                .AddTo(disposables);
            // Seeded before the subscriptions below are made, and those skip their initial value,
            // so loading from the model does not write back.
            Notes = LinkAnnotation.Description;
            HasBorder = LinkAnnotation.HasBorder;
            var saveNotes = ReactiveCommandEx.Create(SaveDescriptionImpl);
            // The arguments ask for after-change notifications with the initial value skipped;
            // unlike the label, notes save on every change without a debounce.
            this.ObservableForProperty(x => x.Notes, false, true)
                .SafeInvokeCommand(saveNotes).AddTo(disposables);

            // The flag write and the edited event share one transaction inside a single project
            // edit.
            SaveHasBorder = ReactiveCommandEx.Create(() =>
            {
                LinkAnnotation.Project.Edit(tx =>
                {
                    tx.Set(LinkAnnotation, x => x.HasBorder, HasBorder);
                    events.EntityEdited.Fire(LinkAnnotation, Area, tx);
                });
            });
            this.ObservableForProperty(x => x.HasBorder, false, true)
                .SafeInvokeCommand(SaveHasBorder).AddTo(disposables);
        }

        private void OnTargetChanged()
        {
            // Drops the watcher on a previous RFI so it cannot overwrite the fields for the new
            // target.
            rfiChangeSubscription?.Dispose();

            // Each case sets the title and button text to defaults first, then refines the
            // document texts when the target has the expected type.
            switch (LinkAnnotation.LinkType)
            {
                case LinkType.Attachment:
                    Title = DordeTor.Localization.Resources.LinkToDocument;
                    DocumentTitle = DordeTor.Localization.Resources.Documents;
                    DocumentSubTitle = string.Empty;
                    HyperlinkButtonText = DordeTor.Localization.Resources.ViewDocument;
                    if (LinkAnnotation.Target != null)
                    {
                        if (LinkAnnotation.Target is Attachment attachment)
                        {
                            HasSheet = false;
                            DocumentTitle = attachment.Name;
                        }
                        IsDefined = true;
                    }
                    // Called even when the target is null; LoadAttachment returns early in that
                    // case.
                    LoadAttachment(syncManager.DownloadManager);
                    break;
                case LinkType.Rfi:
                case LinkType.WorkflowRfi:
                    Title = DordeTor.Localization.Resources.LinkToRfi;
                    DocumentTitle = DordeTor.Localization.Resources.Rfi;
                    DocumentSubTitle = string.Empty;
                    HyperlinkButtonText = DordeTor.Localization.Resources.ViewRfi;
                    if (LinkAnnotation.Target != null)
                    {
                        // No texts are filled here; the RFI number and title are set by
                        // OnRfiUpdated, which is passed to the watcher as its callback.
                        if (LinkAnnotation.Target is Rfi rfi)
                        {
                            rfiChangeSubscription = rfi.AddStateWatcher(this.OnRfiUpdated);
                            IsDefined = true;
                        }
                        else if (LinkAnnotation.Target is WorkflowRfi workflowRfi)
                        {
                            rfiChangeSubscription = workflowRfi.AddStateWatcher(this.OnRfiUpdated);
                            IsDefined = true;
                        }
                    }
                    break;
                case LinkType.Sheet:
                // Sheet and every other link type land here; a non-null target that is not a sheet
                // still counts as defined but gets the generic link title and empty texts.
                default:
                    HyperlinkButtonText = DordeTor.Localization.Resources.ViewSheet;
                    if (LinkAnnotation.Target != null)
                    {
                        if (LinkAnnotation.Target is Sheet linkedSheet)
                        {
                            HasSheet = true;
                            Title = DordeTor.Localization.Resources.LinkToSheet;
                            DocumentTitle = linkedSheet.Name;
                            DocumentSubTitle = linkedSheet.Description;
                        }
                        else
                        {
                            Title = DordeTor.Localization.Resources.Link;
                            DocumentTitle = string.Empty;
                            DocumentSubTitle = string.Empty;
                        }
                        IsDefined = true;
                    }
                    else
                    {
                        // With no target, the flags and texts are reset so nothing from a previous
                        // target remains.
                        IsDefined = false;
                        HasSheet = false;
                        Title = DordeTor.Localization.Resources.EmptyLink;
                        DocumentTitle = string.Empty;
                        DocumentSubTitle = string.Empty;
                    }
                    break;
            }
            // The old label subscription is dropped before Label is loaded from the model, and the
            // new one skips its initial value, so loading never triggers a save.
            saveLabelSubscription?.Dispose();
            Label = LinkAnnotation.Value;
            saveLabelSubscription = SaveLabelWhenChanged();
        }

        private IDisposable? SaveLabelWhenChanged()
        {
            // Throttle waits until Label has been unchanged for the typing debounce on the main
            // thread scheduler, so a burst of keystrokes ends in one save of the final text.
            return this.ObservableForProperty(x => x.Label, false, true)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(SaveLabel);
        }

        private void OnRfiUpdated()
        {
            // Both RFI kinds produce the same shape: for number 12, DocumentTitle becomes the
            // localized RFI word followed by " #12", the subtitle is the RFI title, and HasSheet
            // is cleared.
            if (LinkAnnotation?.Target is Rfi rfi)
            {
                HasSheet = false;
                DocumentTitle = $"{DordeTor.Localization.Resources.Rfi} #{rfi.Number}";
                DocumentSubTitle = rfi.Title;
            }
            else if (LinkAnnotation?.Target is WorkflowRfi workflowRfi)
            {
                HasSheet = false;
                DocumentTitle = $"{DordeTor.Localization.Resources.Rfi} #{workflowRfi.RfiNumber}";
                DocumentSubTitle = workflowRfi.Title;
            }
        }

        private void SaveLabelImpl()
        {
            // Skips the edit only when both the stored value and the new label are null or empty;
            // for example, null stored and "" typed writes nothing, while "A" changed to "" clears
            // the stored value.
            if (!string.IsNullOrEmpty(LinkAnnotation.Value) || !string.IsNullOrEmpty(Label))
            {
                LinkAnnotation.Project.Edit(tx =>
                {
                    tx.Set(LinkAnnotation, x => x.Value, Label);
                    events.EntityEdited.Fire(LinkAnnotation, Area, tx);
                });
            }
        }

        private void SaveDescriptionImpl()
        {
            // Same rule as the label: an empty-to-empty change such as null to "" produces no
            // edit.
            if (!string.IsNullOrEmpty(LinkAnnotation.Description) || !string.IsNullOrEmpty(Notes))
            {
                LinkAnnotation.Project.Edit(tx =>
                {
                    tx.Set(LinkAnnotation, x => x.Description, Notes);
                    events.EntityEdited.Fire(LinkAnnotation, Area, tx);
                });
            }
        }

        private void LoadAttachment(Network.IDownloadManager downloadManager)
        {
            // With no target there is nothing to show or download.
            if (LinkAnnotation.Target == null)
            {
                return;
            }

            switch (LinkAnnotation.LinkType)
            {
                case LinkType.Attachment:
                    var document = (Document)LinkAnnotation.Target;
                    var attachmentResource = document.Resource;
                    IsAttachmentDownloaded = attachmentResource.IsDeployed;
                    // A deployed resource already has a local path, so the view model gets it
                    // directly.
                    if (attachmentResource.IsDeployed)
                    {
                        Attachment = new AttachmentViewModel(document, attachmentResource.DeployPath);
                    }
                    else
                    {
                        Attachment = new AttachmentViewModel(document);
                        // After the awaited priority change returns, the deploy path and deployed
                        // flag are read again and pushed to the view model.
                        async Task Refresh()
                        {
                            await attachmentResource.ChangePriority(downloadManager, Network.DownloadPriority.Highest, false);
                            Attachment.AttachmentPath = attachmentResource.DeployPath;
                            IsAttachmentDownloaded = attachmentResource.IsDeployed;
                        }
                        // Task.Run moves the work off the calling thread, so the target watcher
                        // and constructor do not wait for the download.
                        Task.Run(Refresh).RunAsync();
                    }
                    break;
            }
        }
    }
}
