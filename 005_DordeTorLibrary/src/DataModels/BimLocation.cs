/*
 * Models a named location tied to a project and a sheet, with a rectangular raw frame, and pulls
 * such locations from the server in pages. Sync returns at once unless the project has the
 * UseBimDataForLocations flag. Otherwise it starts from the project's stored BimLocation token and
 * loops: fetch a page, map it, execute the changer, then advance the token. The loop stops when
 * the server reports no more data or cancellation is requested.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Primitives;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbBimLocation))]
    public class BimLocation : ProjectObject
    {
        [DbProperty("Name")]
        [WireProperty("Name")]
        public string Name { get; set; }

        [DbProperty("ProjectUid")]
        [WireProperty("ProjectUid")]
        public string ProjectUid { get; set; }

        [DbProperty("SheetUid")]
        [WireProperty("SheetUid")]
        public string SheetUid { get; set; }

        [WireProperty("SourceId")]
        [DbProperty("SourceId")]
        public string SourceId { get; set; }

        /// <summary>
        /// The single rectangle is stored as four database columns, one each for X, Y, Width and
        /// Height.
        /// </summary>
        [DbProperty("RawFrameX", ModelInnerProperty = "X")]
        [DbProperty("RawFrameY", ModelInnerProperty = "Y")]
        [DbProperty("RawFrameWidth", ModelInnerProperty = "Width")]
        [DbProperty("RawFrameHeight", ModelInnerProperty = "Height")]
        public RectangleD RawFrame { get; set; }

        public BimLocation(Project project) : base(project)
        {
        }

        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute)
        {
            if (!context.Project.IsFeatureFlagEnabled(Foundation.Models.DordeTorProjectFeatureFlag.UseBimDataForLocations))
            {
                return;
            }

            var downloadSync = new TokenDownloadSyncState { Token = context.Project.BimLocationSyncToken };

            while (!downloadSync.IsComplete && !context.CancellationToken.IsCancellationRequested)
            {
                var response = context.Capi.SyncBimLocations(context.Project.Uid, downloadSync.Token).RunSyncOnPool(context.CancellationToken);
                response.Accept(mapper);
                // Each page goes through the changer before the next request, so changes are
                // applied page by page in server order.
                changer.Execute(true);
                // When MoreData is false the loop ends after this page; otherwise NextSyncToken
                // drives the next request.
                downloadSync.IsComplete = !response.MoreData;
                downloadSync.Token = response.NextSyncToken;
            }
        }
    }
}
