/*
 * Turns pending changes on attachments, documents and folders into update plans, one per item.
 * MakePlans gets the targets from the PlanGeneratorContext, reduces each item's changes to one
 * change type, and builds a plan holding an update, create or delete API task for it, or no task
 * at all. Creating a document also copies its file to a pending location and records upload data
 * on an UploadAttachment task. Renaming a document moves its local file to the path built from the
 * new name. Each plan's collected changes are passed to context.TakeChanges and returned with the
 * plan, one item at a time as the sequence is enumerated.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Localization;
using DordeTor.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class AttachmentPlanMaker : IPlanMaker
    {
        /// <summary>
        /// Keys into UpdateTask.Data for the UploadAttachment task built on create. FileName is an
        /// empty string for folders, and PendingFilePath is set only when the copy to pending
        /// succeeds.
        /// </summary>
        public const string AttachmentUid = "AttachmentUid";
        public const string FileName = "FileName";
        public const string LatestVersionUid = "LatestVersionUid";
        public const string PendingFilePath = "PendingFilePath";

        /// <summary>
        /// An iterator: nothing runs until the caller enumerates, and each item's changes reach
        /// TakeChanges just before its plan is yielded. If the caller stops early, later items
        /// never reach TakeChanges.
        /// </summary>
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            // Union merges the three queries and drops any item equal to one already seen, so an
            // item returned by more than one query gets a single plan. The merged items are then
            // ordered by Type, descending.
            var attachments =
                context.GetTargetsByType<Attachment>()
                       .Union(context.GetTargetsByType<Document>())
                       .Union(context.GetTargetsByType<Folder>())
                       .OrderByDescending(x => x.Type);

            foreach (var attachment in attachments)
            {
                // ToList gives a list of its own, because the cases below append related changes
                // to it.
                var changes = context.GetChangesByTarget(attachment).ToList();

                // The change type is derived before the project item changes are appended on the
                // next lines, so those appended changes never decide which case runs.
                var finalChange = ChangeTypes.DeriveChangeType(changes);
                // The plan is created even when the case turns out to be None, so that plan still
                // gets its user version increment and is yielded.
                var plan = context.CreatePlan(attachment.Uid);

                changes.AddRange(context.CollectAddRemoveProjectItemChanges(attachment));

                switch (finalChange)
                {
                    // if we create and then delete, we don't need to generate any api task
                    case ChangeType.None:
                        break;
                    // For updates, do not bother tracking all the modified metadata, just push the Name. The position
                    // of the attachment is tracked as the z-index on the owning sheet.
                    case ChangeType.Update:
                        // An item whose parent is the documents root or the field report folders
                        // root is sent with an empty ParentUid. Any other parent is sent by its
                        // Uid, and both create requests below use the same rule.
                        var wireUpdate = new WireUpdateDocumentRequest
                                         {
                                             ParentUid = attachment.Parent.Uid == Constants.DocumentsRootGuid ||
                                                         attachment.Parent.Uid ==
                                                         Constants.FieldReportFoldersRootGuid
                                                             ? ""
                                                             : attachment.Parent.Uid,
                                             Name = attachment.Name,
                                         };

                        // The last Name change supplies both the old and the new name. With
                        // several renames, only that last change's before and after values are
                        // used.
                        var nameChange = changes.LastOrDefault(t => t.Property.Name == nameof(Attachment.Name));
                        if (nameChange != null)
                        {
                            if (attachment is Document document)
                            {
                                // Both paths are built from the same project, latest version and
                                // SourceName, so only the name part differs between them.
                                var oldFilePath = Configuration.GetAttachmentPath(document.Project.Uid,
                                                                                  document.LatestVersion.Uid,
                                                                                  (string)nameChange.OldValue,
                                                                                  document.SourceName);
                                var newFilePath = Configuration.GetAttachmentPath(document.Project.Uid,
                                                                                  document.LatestVersion.Uid,
                                                                                  (string)nameChange.NewValue,
                                                                                  document.SourceName);

                                ((AttachmentResource)document.Resource).UpdateDeployPath(newFilePath);

                                // The deploy path is updated even when nothing exists at the old
                                // path; the file is moved only when it does exist.
                                if (File.Exists(oldFilePath))
                                {
                                    IoHelpers.SafeMove(oldFilePath, newFilePath);
                                }
                            }
                        }

                        changes.AddRange(context.CollectAddRemoveProjectItemChanges(attachment));
                        // The API task receives the whole changes list, including the project item
                        // changes gathered above.
                        plan.MakeDordeTorApiTask(attachment, changes, api => api.UpdateDocument(attachment.Project.Uid,
                                                                                                attachment.Uid,
                                                                                                wireUpdate));
                        break;

                    // For created documents create a task to upload the file itself, create the metadata and then
                    // begin the process of creating all the versions.
                    case ChangeType.Create:
                    case ChangeType.Complete:
                        // Built for documents and folders alike, with AttachmentUid recorded
                        // before the branch on type.
                        var task = new UpdateTask(plan, UpdateTaskType.UploadAttachment);
                        task.Data[AttachmentUid] = attachment.Uid;

                        if (attachment is Document documentAttachment)
                        {
                            // If the copy fails, PendingFilePath stays unset and the rest of the
                            // upload data is still recorded.
                            if (LibraryIoHelpers.TryCopyFileToPending(documentAttachment.Path, out var pendingFilePath))
                            {
                                task.Data[PendingFilePath] = pendingFilePath;
                            }

                            task.Data[LatestVersionUid] = documentAttachment.LatestVersion.Uid;
                            // FileName is the last segment of the path, e.g. "docs/plan.pdf" gives
                            // "plan.pdf".
                            task.Data[FileName] = Path.GetFileName(documentAttachment.Path);

                            // FileType is the extension without its dot, cut to at most 10
                            // characters: ".jpeg" gives "jpeg", and a path with no extension gives
                            // an empty string. VersionUid is sent empty, and S3Key and Size come
                            // from the latest version.
                            var wireAttachment = new WireCreateDocumentRequest
                                                 {
                                                     Uid = documentAttachment.Uid,
                                                     S3Key = documentAttachment.LatestVersion.S3Key,
                                                     ParentUid =
                                                         documentAttachment.Parent.Uid ==
                                                         Constants.DocumentsRootGuid ||
                                                         documentAttachment.Parent.Uid ==
                                                         Constants.FieldReportFoldersRootGuid
                                                             ? ""
                                                             : documentAttachment.Parent.Uid,
                                                     Name = documentAttachment.Name,
                                                     Size = documentAttachment.LatestVersion.Size,
                                                     FileType = string.Join(
                                                         "",
                                                         Path.GetExtension(documentAttachment.Path)
                                                             .TrimStart('.')
                                                             .Take(10)),
                                                     DocumentType =
                                                         documentAttachment.Type.GetEnumMemberName(),
                                                     VersionUid = "",
                                                     Namespace = documentAttachment.Namespace.GetEnumMemberName(),
                                                 };
                            
                            plan.MakeDordeTorApiTask(attachment, changes, api => api.CreateDocument(attachment.Project.Uid,
                                                                                                    attachment.Uid,
                                                                                                    wireAttachment));
                        }
                        else if (attachment is Folder folderAttachment)
                        {
                            // In order to keep the number of code paths to a reasonable amount, folders, a requestable attachment type,
                            // are treated the exact same way as they are in the C# client. Yes it's a logical hack, but it reduces code duplication
                            task.Data[FileName] = "";

                            // Folders reuse the document create request: S3Key is the folder's own
                            // Uid, Size is 0, FileType is the literal "folder", and no Namespace
                            // is set.
                            var wireAttachment = new WireCreateDocumentRequest
                                                 {
                                                     Uid = folderAttachment.Uid,
                                                     S3Key = folderAttachment.Uid,
                                                     ParentUid =
                                                         folderAttachment.Parent.Uid ==
                                                         Constants.DocumentsRootGuid ||
                                                         folderAttachment.Parent.Uid ==
                                                         Constants.FieldReportFoldersRootGuid
                                                             ? ""
                                                             : attachment.Parent.Uid,
                                                     Name = folderAttachment.Name,
                                                     Size = 0,
                                                     FileType = "folder",
                                                     DocumentType =
                                                         folderAttachment.Type.GetEnumMemberName(),
                                                     VersionUid = ""
                                                 };

                            plan.MakeDordeTorApiTask(attachment, changes, api => api.CreateDocument(attachment.Project.Uid,
                                                                                                    attachment.Uid,
                                                                                                    wireAttachment));

                        }
                        else
                        {
                            // A target that is neither a Document nor a Folder ends the
                            // enumeration with this exception, so no plan is yielded for it or for
                            // any later item.
                            throw new ArgumentException(
                                $"{attachment.GetType()} is not a folder or document. Cannot create task.");
                        }

                        // Creating a document will create a version, but we don't need to generate a transaction for that
                        // because the document creation resource has a default version for us. Instead we just generate
                        // metadata apply task for those
                        foreach (var version in attachment.Versions)
                        {
                            // Each version gets an apply-changes task for its own changes. Those
                            // changes are then appended, so they are taken and returned together
                            // with the item's changes.
                            var versionChanges = context.GetChangesByTarget(version).ToList();
                            ApplyChangesTaskMaker.MakeApplyChangesTask(plan, versionChanges);
                            changes.AddRange(versionChanges);
                        }
                        break;
                    // For attachments that are removed, we need to remove them properly from related objects and clean
                    // up the remaining metadata for the remaining versions
                    case ChangeType.Delete:
                    case ChangeType.Remove:
                        if (attachment is Document documentToRemove)
                        {
                            // Only Delete changes on the document's sheet attachments are
                            // collected, and only Remove changes on the sheets those attachments
                            // belong to.
                            IEnumerable<RootObjectChange> CollectRemoveAttachmentChanges(SheetAttachment sheetAttachment) => context.GetChangesByTarget(sheetAttachment).Where(change => change.ChangeType == ChangeType.Delete);
                            IEnumerable<RootObjectChange> CollectSheetChanges(SheetAttachment sheetAttachment) => context.GetChangesByTarget(sheetAttachment.Sheet).Where(change => change.ChangeType == ChangeType.Remove);

                            var removedSheetAttachmentChanges = documentToRemove.SheetAttachments
                                                                                .SelectMany(CollectRemoveAttachmentChanges)
                                                                                .ToList();

                            // Both groups are added to the document's own changes, so the sheet
                            // and sheet attachment changes are taken with this plan.
                            changes.AddRange(removedSheetAttachmentChanges);
                            changes.AddRange(documentToRemove.SheetAttachments
                                                             .SelectMany(CollectSheetChanges)
                                                             .ToList());
                        }
                        
                        // Folders skip the sheet lookups and go straight to the delete call, which
                        // documents and folders share.
                        plan.MakeDordeTorApiTask(attachment, changes, api => api.DeleteDocument(attachment.Project.Uid, attachment.Uid));
                        break;
                }

                // This runs for every case, including None, which produces no API task.
                plan.IncrementUserVersion();
                // The same list, now holding the item's own changes plus any project item, version
                // or sheet changes added above, is passed to TakeChanges and then returned with
                // the plan.
                context.TakeChanges(changes);

                yield return new PreparedUpdatePlan(plan, changes);
            }
        }
    }
}
