/*
 * Downloads field-report data for one project and writes it into the local database through the
 * shared mapper and changer. Each token-paged loop requests a page with the stored or last
 * returned token, hands the response to the mapper, runs changer.Execute, then continues from the
 * response's token until the server signals the end. Field report types are paged before field
 * reports, and weather sync only runs behind a project feature flag. A separate pass fetches
 * photos, snapshots and attachments that field report references need but the database lacks, and
 * maps them after SetHideableObjectsAsHidden.
 */
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using DordeTor.Library.WireProtocol.FieldReportWires;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Foundation.Models;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports
{
    public static class FieldReportsSync
    {
        /// <summary>
        /// A stored token that is null, empty or whitespace is sent as null; otherwise paging
        /// resumes from it. Each loop stops on the first page with zero items.
        /// </summary>
        public static void SyncFieldReports(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            var fieldReportTypeSync = new TokenDownloadSyncState
            {
                Token = string.IsNullOrWhiteSpace(context.Project.FieldReportTypeSyncToken)
                    ? null
                    : context.Project.FieldReportTypeSyncToken
            };

            while (!fieldReportTypeSync.IsComplete)
            {
                var response = context.Api.GetFieldReportTypes(context.Project.Uid, fieldReportTypeSync.Token).RunSyncOnPool();

                response.Accept(mapper);
                // Each page is mapped and executed before the next request is made, and that
                // request uses the token this response returned.
                changer.Execute(true);

                fieldReportTypeSync.IsComplete = response.Current.Items.Length == 0;
                fieldReportTypeSync.Token = response.Token;
            }

            var fieldReportSync = new TokenDownloadSyncState
            {
                Token = string.IsNullOrWhiteSpace(context.Project.FieldReportSyncToken)
                    ? null
                    : context.Project.FieldReportSyncToken
            };

            while (!fieldReportSync.IsComplete)
            {
                var response = context.Api.GetFieldReports(context.Project.Uid, fieldReportSync.Token, true).RunSyncOnPool();

                response.Accept(mapper);
                changer.Execute(true);

                fieldReportSync.IsComplete = response.Current.Items.Length == 0;
                fieldReportSync.Token = response.Token;
            }
        }

        /// <summary>
        /// Returns at once unless FieldReportsWeatherV3 is enabled for the project. The stored
        /// WeatherSyncToken is passed as it is, with no blank-to-null step. The loop ends when
        /// MoreData is false rather than on an empty page. Only this request gets the context's
        /// cancellation token.
        /// </summary>
        public static void SyncWeather(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            if (!context.Project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.FieldReportsWeatherV3)) return;

            var weatherSync = new TokenDownloadSyncState
            {
                Token = context.Project.WeatherSyncToken
            };

            while (!weatherSync.IsComplete)
            {
                var response = context.Api
                                      .SyncWeather(context.Project.Uid, weatherSync.Token)
                                      .RunSyncOnPool(context.CancellationToken);

                response.Accept(mapper);
                changer.Execute(true);

                weatherSync.IsComplete = !response.MoreData;
                weatherSync.Token = response.NextSyncToken;
            }
        }

        /// <summary>
        /// Handles three reference kinds (photo, snapshot, attachment) independently.
        /// ReferenceUtils is asked for missing resource uids matching that kind's enum member
        /// string, and the API is called only when that list is non-empty.
        /// </summary>
        public static void SyncMissingReferences(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // Stays null when nothing of this kind is missing, and is then passed on as null
            // below.
            Dictionary<string, WireProtocol.WirePhoto> photos = null;

            var photoResourceUids = ReferenceUtils.GetMissingResourceUids<DbPhoto, DbFieldReportReference>(
                context, x => x.Type, FieldReportReferenceType.Photo.ToEnumMemberString());

            if (photoResourceUids.Length > 0)
            {
                photos = context.Api
                    .GetMissingPhotoResources(context.Project.Uid, photoResourceUids)
                    .RunSyncOnPool();
            }

            Dictionary<string, WireProtocol.WireSnapshot> snapshots = null;

            var snapshotResourceUids = ReferenceUtils.GetMissingResourceUids<DbSnapshot, DbFieldReportReference>(
                context, x => x.Type, FieldReportReferenceType.Snapshot.ToEnumMemberString());

            if (snapshotResourceUids.Length > 0)
            {
                snapshots = context.Api
                    .GetMissingSnapshotResources(context.Project.Uid, snapshotResourceUids)
                    .RunSyncOnPool();
            }

            Dictionary<string, WireProtocol.WireAttachment> attachments = null;

            var attachmentResourceUids = ReferenceUtils.GetMissingResourceUids<DbAttachment, DbFieldReportReference>(
                context, x => x.Type, FieldReportReferenceType.Attachment.ToEnumMemberString());

            if (attachmentResourceUids.Length > 0)
            {
                attachments = context.Api
                    .GetMissingAttachmentResources(context.Project.Uid, attachmentResourceUids)
                    .RunSyncOnPool();
            }

            // If two photos were fetched and no snapshot or attachment uids were missing, one
            // resource set is still mapped, with the other two kinds built from null.
            if (photos.AnyAndNotNull() || snapshots.AnyAndNotNull() || attachments.AnyAndNotNull())
            {
                var resources = new WireMissingResources
                {
                    Photos = ReferenceUtils.SetHideableObjectsAsHidden(photos),
                    Snapshots = ReferenceUtils.SetHideableObjectsAsHidden(snapshots),
                    Attachments = ReferenceUtils.SetHideableObjectsAsHidden(attachments),
                };

                resources.Accept(mapper);
            }
        }
    }
}
