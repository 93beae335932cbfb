/*
 * Stores text placed in a rectangle on a sheet and downloads these texts in token-paged batches.
 * Each page is filtered to sheets the context knows and queued for saving. The saver then maps the
 * page into the database and executes the changer.
 */
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Primitives;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{

    [DbType(typeof(DbSheetText))]
    public class SheetText : ProjectObject
    {
        public SheetText(Project project) : base(project) { }

        [DbProperty("SheetUid")]
        [WireProperty("SheetUid")]
        public string SheetUid { get; set; }
        [DbProperty("Text")]
        [WireProperty("Text")]
        public string Text { get; set; }
        [DbProperty("X1", ModelInnerProperty = "Left")]
        [DbProperty("Y1", ModelInnerProperty = "Top")]
        [DbProperty("X2", ModelInnerProperty = "Right")]
        [DbProperty("Y2", ModelInnerProperty = "Bottom")]
        [WireProperty("Frame")]
        public RectangleD Frame { get; set; }


        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            var syncer = new SyncDownload<WireSheetTextResponse, TokenDownloadSyncState>(
                downloader: (savingQueue, lastState) =>
                {
                    // The first page starts from the project's stored sync token, and later pages
                    // reuse the state returned by the previous call.
                    var state = lastState ?? new TokenDownloadSyncState {Token = context.Project.SheetTextSyncToken};

                    var task = context.Api.SyncSheetTexts(context.Project.Uid, state.Token).RunSyncOnPool();

                    // Completion is checked before filtering, so a page whose texts all belong to
                    // unknown sheets does not end paging.
                    state.IsComplete = (task.Current.Length == 0);

                    ValidateDownload(context, task);

                    savingQueue.Add(task);

                    // The response token is carried into the next download call.
                    state.Token = task.Token;

                    return state;
                },
                saver: rsp =>
                {
                    rsp.Accept(mapper);

                    // The changer runs after each mapped response, so every page is written
                    // separately.
                    changer.Execute(true);
                },
                cancellationToken: context.CancellationToken);
            syncer.Sync();
        }

        public static void ValidateDownload(SyncDownloadContext context, WireSheetTextResponse response)
        {
            // This replaces Current with only the texts whose SheetUid is in context.SheetUids, so
            // three texts with one on an unknown sheet leave two.
            response.Current = response.Current.Where(x => context.SheetUids.Contains(x.SheetUid)).ToArray();
        }
    }
    
}
