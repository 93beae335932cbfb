/*
 * Returns resources for attachments only when AttachmentsAll is among the requested download
 * types, and an empty array otherwise. It combines the project's valid Document attachments,
 * documents referenced by RFIs and field report attachments, then maps each to its Resource.
 */
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class AttachmentsResourceGenerator : IResourceGenerator
    {
        public Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            if (!context.DownloadTypes.HasFlag(DownloadTypes.AttachmentsAll))
            {
                return new Resource[0];
            }

            var project = context.Project;

            // The Uid restriction applies only to the project's own attachments; RFI references
            // and field report attachments are added regardless.
            return project.ValidAttachments.OfType<Document>().Where(x => context.Uid == null || x.Uid == context.Uid)
                .Concat(context.GetRfiReferences<Document>(ReferenceType.Attachment, NewReferenceType.Document))
                .Concat(context.GetFieldReportAttachments())
                .Select(x => (Resource)x.Resource).ToArray();
        }
    }
}
