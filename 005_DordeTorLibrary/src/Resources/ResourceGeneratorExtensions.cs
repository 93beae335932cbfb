/*
 * Extension methods that collect project objects from a resource generator context: objects
 * referenced by RFIs, field-report photos, snapshots and attachments, and gallery photos.
 * GetRfiReferences searches either the workflow RFIs or the older RFI list, depending on the
 * project summary. The field-report helpers turn uids from a database query into project objects
 * and drop uids that do not resolve.
 */
using Dapper;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using System.Collections.Generic;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace DordeTor.Library.Resources
{
    public static class ResourceGeneratorExtensions
    {
        public static IEnumerable<T> GetRfiReferences<T>(this ResourceGeneratorContext context,
            ReferenceType type, NewReferenceType workflowType) where T : ProjectObject
        {
            // When HasRfisV2 is true, only WorkflowRfis are searched and matched on workflowType;
            // otherwise Rfis are searched and matched on type. A null context.Uid accepts
            // references to any target.
            if (context.Project.Summary.HasRfisV2())
            {
                // Targets must be of type T or null. Null targets are skipped, and Distinct keeps
                // an object referenced by several RFIs only once.
                return
                    (from reference in context.Project.WorkflowRfis.SelectMany(x => x.References)
                    where
                        reference.Type == workflowType &&
                        (context.Uid == null || reference.TargetUid == context.Uid)
                    select (T) reference.Target
                    into target where target != null
                    select target).Distinct();
            }

            return
                (from reference in context.Project.Rfis.SelectMany(x => x.References)
                where reference.Type == type && (context.Uid == null || reference.TargetUid == context.Uid)
                select (T) reference.Target
                into target where target != null
                select target).Distinct();
        }

        public static IEnumerable<Photo> GetFieldReportPhotos(this ResourceGeneratorContext context)
        {
            // The uid query runs when this method is called, but the Select is deferred, so uids
            // are mapped to photos only when the result is enumerated.
            return DbFieldReportReferenceQueries.GetReferenceTargetUids(context.Project.Uid, FieldReportReferenceType.Photo)
                .Select(context.Project.GetPhotoByUid).Where(x => x != null);
        }

        public static IEnumerable<Snapshot> GetFieldReportSnapshots(this ResourceGeneratorContext context)
        {
            return DbFieldReportReferenceQueries.GetReferenceTargetUids(context.Project.Uid, FieldReportReferenceType.Snapshot)
                .Select(context.Project.GetSnapshotByUid).Where(x => x != null);
        }

        public static IEnumerable<Document> GetFieldReportAttachments(this ResourceGeneratorContext context)
        {
            // Attachments are narrowed further to Document instances by OfType.
            return DbFieldReportReferenceQueries.GetReferenceTargetUids(context.Project.Uid, FieldReportReferenceType.Attachment)
                .Select(context.Project.GetAttachmentByUid).Where(x => x != null).OfType<Document>();
        }

        public static IEnumerable<Photo> GetGalleryPhotos(this ResourceGeneratorContext context)
        {
            // Keeps only photos whose FieldReportType is Gallery.
            return context.Project.Photos.Where(x => x.FieldReportType == PhotoType.Gallery);
        }
    }
}
