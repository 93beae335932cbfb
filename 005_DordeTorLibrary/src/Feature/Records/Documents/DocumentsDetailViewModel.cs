/*
 * Drives the edit drawer for one or more selected attachments: a folder picker and, for a single
 * attachment, a rename box. Changes to the reactive SelectedFolder and Name properties flow
 * straight into project edits, each checked again against the logged-in role's update permission.
 * The folders on offer are a live filtered view of the project's attachments, and deletion is
 * handed to the supplied callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;

namespace DordeTor.Library.Feature.Records.Documents {
    using Resources = DordeTor.Localization.Resources;
    public class DocumentsDetailViewModel : DetailDrawerViewModelBase {
        private readonly Project project;

        [Reactive]
        public string Name { get; set; }

        [Reactive]
        public IFolder SelectedFolder { get; set; }

        public IReadOnlyList<IAttachment> Attachments { get; }

        public ReactiveCommand<Unit, Unit> Delete { get; }

        public DerivedCollection<IFolder> Folders { get; }

        public bool CanMoveAttachmentFolder { get; }

        public bool CanEditAttachmentName { get; }

        /// <summary>
        /// selectedAttachments must hold at least one item, because FirstOrDefault().ParentFolder
        /// and Single() both fail on an empty list.
        /// </summary>
        public DocumentsDetailViewModel(Project project, IReadOnlyList<IAttachment> selectedAttachments, Func<Task> deleteAttachment) {
            this.project = project;

            ShowDeleteButton = true;

            // A document can only have exactly one parent folder
            SelectedFolder = selectedAttachments.FirstOrDefault().ParentFolder ?? (IFolder)project.GetAttachmentByUid(Constants.DocumentsRootGuid);

            bool permissionEdit = project.IsActionAllowed(PermissionType.AttachmentsUpdate);
            CanEditAttachmentName = permissionEdit && selectedAttachments.Count == 1 && !project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.DisableDocumentRenaming);
            if (selectedAttachments.Count > 1) {
                Title = string.Format(Resources.ModifyDocumentsFormat, selectedAttachments.Count);
                // With several items the box shows a placeholder message, or nothing without edit
                // permission; SaveAttachmentName ignores multiple selections, so that text is
                // never saved as a name.
                Name = permissionEdit ? Resources.CannotEditMultipleNames : "";
            }
            else {
                Title = Resources.ModifyDocument;
                Name = selectedAttachments.Single().Name;
            }

            // Leading nulls are ignored; after that, each folder change moves every selected
            // attachment.
            this.WhenChanged(x => x.SelectedFolder)
                .SkipWhile(x => x == null)
                .Subscribe(SaveAttachmentFolder)
                .AddTo(disposables);

            // Empty text is never saved, and a name is saved only after typing pauses for
            // Constants.TypingDebounce.
            this.WhenAnyValue(x => x.Name)
                .Skip(1) // skipping default value that changes text box
                .Throttle(Constants.TypingDebounce)
                .Where(x => !String.IsNullOrEmpty(x))
                .Subscribe(SaveAttachmentName)
                .AddTo(disposables);

            CanMoveAttachmentFolder = permissionEdit;

            Attachments = selectedAttachments;

            // Offers only folders that are a valid new parent for every selected attachment, and
            // delivers updates on the main thread.
            Folders = project.ValidAttachments
                .DeriveFilter(x => x is IFolder &&
                                   selectedAttachments.All(y => x.IsNewParentValid(y)))
                .ChainProjection(x => (IFolder)x)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);
            var canDelete = project.LoggedInRole.IsActionAllowed(PermissionType.AttachmentsDelete);
            // Delete permission is read once here, so the command's enabled state does not follow
            // later role changes.
            Delete = ReactiveCommandEx.CreateFromTask(Observable.Return(canDelete),
                deleteAttachment);
        }

        private void SaveAttachmentFolder() {
            if (!project.LoggedInRole.IsActionAllowed(PermissionType.AttachmentsUpdate)) {
                return;
            }

            // A single edit transaction moves every attachment, and the casts expect concrete
            // Attachment and Folder instances.
            project.Edit(tx => {
                foreach (Attachment file in Attachments.ToArray()) {
                    tx.Set(file, x => x.Parent, (Folder)SelectedFolder);
                }
            });
        }

        private void SaveAttachmentName() {
            if (!project.LoggedInRole.IsActionAllowed(PermissionType.AttachmentsUpdate)) {
                return;
            }

            if (Attachments.Count == 1) {
                var attachment = (Attachment)Attachments.Single();
                // Throttle emits on a background scheduler, so the edit is sent back to the main
                // thread.
                RxApp.MainThreadScheduler.Invoke(() => project.Edit(tx => tx.Set(attachment, a => a.Name, Name)));
            }
        }
    }
}
