/*
 * Extension helpers for attachments and folders: walking the parent chain for moves and display
 * paths, screening picked files before upload, matching search terms, and ordering attachments
 * with folders first.
 */
using System;
using System.IO;
using System.Linq;
using JetBrains.Annotations;
using DordeTor.Library.Analytics;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.Utils
{
    [UsedImplicitly]
    public static class AttachmentExtensions
    {
        public static bool IsNewParentValid([NotNull] this IAttachment attachment, [CanBeNull] IAttachment newParent)
        {
            // Starts at the attachment itself, so a newParent equal to the attachment or any
            // folder above it returns false; for C inside B inside A, newParent A gives false. A
            // null newParent never matches and returns true.
            for (var parent = attachment; parent != null; parent = parent.ParentFolder)
            {
                if (parent == newParent)
                {
                    return false;
                }
            }

            return true;
        }

        [NotNull]
        public static string GetFolderParentPath([NotNull] this IAttachment attachment)
        {
            if (attachment.ParentFolder == null)
            {
                return attachment.Name;
            }

            // Recurses to the root and appends names on the way back, giving paths such as "A/B/C"
            // that end with the attachment's own name.
            return GetFolderParentPath(attachment.ParentFolder!) + "/" + attachment.Name;
        }

        [NotNull]
        public static FileSystemInfo[] ValidateAttachmentFiles([NotNull] this FileSystemInfo[] files, [NotNull] AttachmentResult result)
        {
            var directories = files.OfType<DirectoryInfo>().ToArray();
            // Existing files over 1048576000 bytes are reported as FileTooLarge; missing, empty or
            // unrecognized-type files as InvalidFile.
            var invalidFiles = files.OfType<FileInfo>().Where(x => x.Exists && x.Length > 1048576000L).ToArray();
            var invalidTypes = files.OfType<FileInfo>().Where(x => !x.Exists || x.Length == 0 || DocumentInfo.GetDocumentType(x.FullName, AcceptedFiles.Attachments) == DocumentType.Unknown)
                .ToArray();
            // InvalidFiles on the result is assigned only when something failed; otherwise it
            // keeps its previous value.
            if (invalidFiles.Length > 0 || invalidTypes.Length > 0)
            {
                result.InvalidFiles = invalidFiles.Select(x => InvalidItem.Create(x, FileUploadErrorReason.FileTooLarge))
                    .Concat(invalidTypes.Select(x => InvalidItem.Create(x, FileUploadErrorReason.InvalidFile))).ToArray();
            }

            // The returned array keeps directories and every file not listed in either invalid
            // set.
            return files.Union(directories).Except(invalidFiles).Except(invalidTypes).ToArray();
        }

        public static bool AttachmentFilterFunction([NotNull] this IAttachment attachment, [NotNull] string[] searchTerms)
        {
            return FilterUtils.Filter(searchTerms, attachment.Name, attachment.FolderString);
        }

        public static int CompareAttachments([NotNull] this IAttachment attachment, [CanBeNull] IAttachment otherAttachment, bool includeFolderNameCompare = false)
        {
            if (otherAttachment == null)
            {
                return 1;
            }

            // Folders sort before non-folders; a null other attachment sorts before this one.
            if (attachment.Type == AttachmentType.Folder && otherAttachment.Type != AttachmentType.Folder)
            {
                return -1;
            }

            if (attachment.Type != AttachmentType.Folder && otherAttachment.Type == AttachmentType.Folder)
            {
                return 1;
            }

            if (includeFolderNameCompare)
            {
                var folderCompare = string.Compare(attachment.FolderString, otherAttachment.FolderString, StringComparison.InvariantCulture);
                if (folderCompare != 0)
                {
                    return folderCompare;
                }
            }

            // Names are compared culture-sensitively with the invariant culture, with a null name
            // treated as empty.
            return string.Compare(attachment.Name ?? "", otherAttachment.Name ?? "", StringComparison.InvariantCulture);
        }
    }
}
