/*
 * Wraps a native comment repository. Drafts are looked up, saved and deleted by destination id and
 * CommentType, then committed or turned into a push operation, and committed comments are queried
 * per destination, per project or by uid. Each call rejects a disposed wrapper first. It then
 * converts any CommentType to a native reference that lives only for that call, passes the held
 * reference and the arguments to Lib.instance, and wraps the result. Queries come back as
 * ListQueryWrapper or OneQueryWrapper, with a factory that gives each produced model its own
 * reference.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    public partial class CommentRepository : KotlinWrapper {
        /// <summary>
        /// Released by OnDispose. Each operation tests isDisposed before reading its Ref.
        /// </summary>
        internal readonly KotlinRef<RepositoriesCommentRepository__Internal> pointer;

        internal CommentRepository(RepositoriesCommentRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesCommentRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            // Stays usable after disposal and marks the object with a prefix instead of throwing.
            if (isDisposed) {
               return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null passes this check. TryCastFrom then gets null back from FromPinned, so null
            // maps to null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.Type());
        }

        public static CommentRepository TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                // The cast result takes a new reference from other instead of sharing its handle.
                return FromPinned(other);
            }
            return null;
        }
        public static CommentRepository CastFrom(KotlinWrapper other) {
            // Null short-circuits to null. Only a non-null object of a different native type
            // reaches the InvalidCastException.
            if (other == null) {
                return null;
            }
            CommentRepository result = TryCastFrom(other);
            if (result == null) {
                 throw new InvalidCastException($"Cannot cast from {other.GetType()} to CommentRepository");
            }
            return result;
        }
        internal static CommentRepository FromStableRef(IntPtr stableRef) {
            // Wraps the pinned handle that the root object resolves for this stable reference.
            return new CommentRepository(new RepositoriesCommentRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static CommentRepository FromPinned(IKotlinPinned kotlinPinned) {
            // No wrapper is built for a null source or a zero handle; the caller gets null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new CommentRepository(new RepositoriesCommentRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public CommentRepository CreateNewRef() {
            // Gives a second wrapper over the same native comment repository, holding a separate
            // reference.
            return FromPinned(this);
        }
        /// Retrieves a comment draft if it exists.
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel> ByCommentDestination(string destinationUid, DordeTor.Foundation.Models.CommentType commentDestinationType) {
            // The disposed check runs before the enum conversion, so no native enum reference is
            // created for a disposed repository.
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // The using block disposes the converted enum reference when the method returns. The
            // query is built inside the block, so the reference is still live when it is passed.
            using(KotlinRef<ModelsCommentCommentType__Internal> commentDestinationType_enumned = DordeTor.Foundation.Models.EnumConverters.ToNative(commentDestinationType)) {
                // Each draft the query produces is wrapped in a CommentDraftModel holding a new
                // reference from CreateNewRef.
                return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.ByCommentDestination(pointer.Ref, destinationUid, commentDestinationType_enumned.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel(new ModelsCommentCommentDraftModel__Internal {
                    pinned = x.CreateNewRef()
                }));
            }
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel CommitDraft(string userId, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel draft) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Returns a CommentListModel directly rather than a query. draft must be non-null,
            // because its pointer is dereferenced.
            return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.CommitDraft(pointer.Ref, userId, draft.pointer.Ref));
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Base.PushOperation CreateComment(string operationDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel draft, string userId) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Unlike CommitDraft this returns a PushOperation. The argument order puts
            // operationDescription first and userId last, while CommitDraft takes userId first.
            return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Base.PushOperation(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.CreateComment(pointer.Ref, operationDescription, draft.pointer.Ref, userId));
        }
        public void DeleteAll() {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Takes no filter: the native DeleteAll receives only the repository reference.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.DeleteAll(pointer.Ref);
        }
        public void DeleteCommentDraft(string destinationUid, DordeTor.Foundation.Models.CommentType commentDestinationType) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Uses the same enum conversion as ByCommentDestination. The native enum reference is
            // released as soon as the delete returns.
            using(KotlinRef<ModelsCommentCommentType__Internal> commentDestinationType_enumned = DordeTor.Foundation.Models.EnumConverters.ToNative(commentDestinationType)) {
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.DeleteCommentDraft(pointer.Ref, destinationUid, commentDestinationType_enumned.Ref);
            }
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel> ForDestinationSorted(string destinationUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Each item emitted for the destination becomes a CommentListModel holding its own
            // reference.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.ForDestinationSorted(pointer.Ref, destinationUid).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel(new ModelsCommentCommentListModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel> ForProject() {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Wraps results the same way as ForDestinationSorted, but no destination argument is
            // sent.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.ForProject(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel(new ModelsCommentCommentListModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel> ForUid(CommentUid uid) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // uid must be non-null, since its pointer is read before the native call.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.ForUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel(new ModelsCommentCommentListModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel> LatestSyncedComment(string destinationUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Takes a destination id, like ForDestinationSorted, but wraps the native result as a
            // OneQuery instead of a list.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.LatestSyncedComment(pointer.Ref, destinationUid).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel(new ModelsCommentCommentListModel__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public void SaveCommentDraft(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel draft) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Passes the whole draft reference. The destination id and type used by the lookup and
            // delete calls are not separate arguments here.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.SaveCommentDraft(pointer.Ref, draft.pointer.Ref);
        }
        public void SentSuccess(CommentUid uid) {
            if (isDisposed) {
                throw new ObjectDisposedException("CommentRepository", "Accessing disposed object");
            }
            // Only the repository reference and the comment uid reference are passed. uid must be
            // non-null, and nothing is returned.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.commentRepository.SentSuccess(pointer.Ref, uid.pointer.Ref);
        }
    }
}
