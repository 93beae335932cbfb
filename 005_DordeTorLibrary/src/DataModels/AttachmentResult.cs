/*
 * Bundles the attachments that were produced with the files that were rejected, each rejected file
 * paired with a FileUploadErrorReason.
 */
using DordeTor.Library.Analytics;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    public class AttachmentResult
    {
        public List<IAttachment> Attachments { get; } = new List<IAttachment>();
        public InvalidItem<FileInfo, FileUploadErrorReason>[] InvalidFiles { get; set; }

        /// <summary>
        /// False when InvalidFiles is null or empty, so callers need no null check.
        /// </summary>
        public bool HasFailures => InvalidFiles?.Any() ?? false;
    }
}
