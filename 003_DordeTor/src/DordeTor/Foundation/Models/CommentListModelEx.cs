/*
 * Builds a list query over the comments of one object in a project, using the repository's
 * ForDestinationSorted query. The factory opens a project context, reads the comment repository
 * from it and wraps the resulting query; each item is given a new reference with CreateNewRef and
 * wrapped in a CommentListModel.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    public static class CommentListModelEx
    {
        public static IListQueryResult<CommentListModel> WatchForDestinationSorted(string projectUid, string objectUid)
        {
            return new QueryListResult<CommentListModel>(
                (System.Func<string, KotlinRef<ListQuery__Internal>>)(uid =>
                {
                    // Both handles are disposed when the lambda returns, after the query has been
                    // wrapped.
                    using var p = new ProjectUid(projectUid);
                    using var pointers = Native.GalbeVanContext.ProjectContext(p);
                    var repo = pointers.ObjectRepository.CommentRepository.pointer.Ref;
                    var query = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.ForDestinationSorted(repo, uid);
                    return query.Wrap();
                }),
                new { uid = objectUid },
                item => new CommentListModel(new ModelsCommentCommentListModel__Internal { pinned = item.CreateNewRef() })
            );
        }
    }
}
