using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment
{
    /// <summary>
    /// Represents a comment item in a list.
    /// </summary>
    public class CommentListModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper and released in OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsCommentCommentListModel__Internal> pointer;

        /// <summary>
        /// Each field is read lazily from the native object once, then cached.
        /// </summary>
        private readonly System.Lazy<System.DateTime?> lazyCreatedAt;

        private readonly System.Lazy<string> lazyCreatedBy;

        private readonly System.Lazy<string> lazyDestinationUid;

        /// <summary>
        /// ProjectUid and Uid wrappers created here own native references and are disposed with
        /// this model.
        /// </summary>
        private readonly System.Lazy<ProjectUid> lazyProjectUid;

        private readonly System.Lazy<string?> lazyRichText;

        private readonly System.Lazy<DordeTor.Foundation.Models.CommentSendingStatus> lazySendingStatus;

        private readonly System.Lazy<string?> lazyText;

        private readonly System.Lazy<DordeTor.Foundation.Models.CommentType> lazyType;

        private readonly System.Lazy<CommentUid> lazyUid;

        private readonly System.Lazy<System.DateTime> lazyUserCreatedAt;

        internal override System.IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Timestamp of when the comment was created.
        /// </summary>
        public System.DateTime? CreatedAt => lazyCreatedAt.Value;

        /// <summary>
        /// User who created the comment option.
        /// </summary>
        public string CreatedBy => lazyCreatedBy.Value;

        /// <summary>
        /// UID of comment option.
        /// </summary>
        public string DestinationUid => lazyDestinationUid.Value;

        /// <summary>
        /// The project that this comment belongs to.
        /// </summary>
        public ProjectUid ProjectUid => lazyProjectUid.Value;

        /// <summary>
        /// RichText comment content to comment. When RichText is set, notes will be serialized using this data structure.
        /// </summary>
        public string? RichText => lazyRichText.Value;

        public DordeTor.Foundation.Models.CommentSendingStatus SendingStatus => lazySendingStatus.Value;

        /// <summary>
        /// Comment message.
        /// </summary>
        public string? Text => lazyText.Value;

        /// <summary>
        /// Comment type.
        /// </summary>
        public DordeTor.Foundation.Models.CommentType Type => lazyType.Value;

        /// <summary>
        /// UID of comment object.
        /// </summary>
        public CommentUid Uid => lazyUid.Value;

        /// <summary>
        /// Timestamp of when the comment was drafted.
        /// </summary>
        public System.DateTime UserCreatedAt => lazyUserCreatedAt.Value;

        /// <summary>
        /// Adopts item; getters read through it and throw ObjectDisposedException once this wrapper
        /// is disposed.
        /// </summary>
        internal CommentListModel(CodeGen.ModelsCommentCommentListModel__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentListModel;
            // CreatedAt may be absent, so the nullable conversion maps a missing native value to
            // null while UserCreatedAt below is always present.
            lazyCreatedAt = new System.Lazy<System.DateTime?>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose(); });
            lazyCreatedBy = new System.Lazy<string>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_CreatedBy(item).UnwrapStringAndDispose(); });
            lazyDestinationUid = new System.Lazy<string>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_DestinationUid(item).UnwrapStringAndDispose(); });
            // The new ProjectUid wrapper is owned by this model and released in OnDispose.
            lazyProjectUid = new System.Lazy<ProjectUid>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return new ProjectUid(model.Get_ProjectUid(item)); });
            lazyRichText = new System.Lazy<string?>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_RichText(item).UnwrapStringAndDispose(); });
            // The native enum is converted to its managed form and the native temporary released.
            lazySendingStatus = new System.Lazy<DordeTor.Foundation.Models.CommentSendingStatus>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_SendingStatus(item).ToManagedAndDispose(); });
            lazyText = new System.Lazy<string?>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_Text(item).UnwrapStringAndDispose(); });
            lazyType = new System.Lazy<DordeTor.Foundation.Models.CommentType>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_Type(item).ToManagedAndDispose(); });
            // The new CommentUid wrapper is owned by this model and released in OnDispose.
            lazyUid = new System.Lazy<CommentUid>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return new CommentUid(model.Get_Uid(item)); });
            lazyUserCreatedAt = new System.Lazy<System.DateTime>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentListModel", "Accessing disposed object"); return model.Get_UserCreatedAt(item).ToDateTimeAndDispose(); });
        }

        /// <summary>
        /// Releases the pointer and only those id wrappers already created, since reading an
        /// uncreated Lazy after disposal would throw.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyProjectUid.IsValueCreated)
                lazyProjectUid.Value?.Dispose();
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // Managed base text only; no native call is made for this type.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Checks whether a wrapper can be cast to <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel.CommentListModel" />.
        /// </summary>
        /// <returns>Whether the cast is possible</returns>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other is null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentListModel.Type());
        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel.CommentListModel" />.
        /// </summary>
        /// <returns>A fresh wrapper</returns>
        public static CommentListModel? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;


        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.CommentListModel" />.
        /// </summary>
        /// <param name="other">A source wrapper</param>
        /// <returns>A fresh wrapper</returns>
        /// <exception cref="System.InvalidCastException">
        /// If <param name="other"/> is not of the required type.
        /// </exception>
        public static CommentListModel? CastFrom(CodeGen.KotlinWrapper? other)
        {
            // Null input returns null rather than throwing.
            if (other is null) return null;
            var result = TryCastFrom(other);
            // Reached only when other is non-null and not a native CommentListModel.
            if (result is null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to CommentListModel");
            return result;
        }

        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel.CommentListModel" />.
        /// </summary>
        /// <remarks>
        /// This function should not be used directly.
        /// </remarks>
        /// <param name="stableRef">
        /// A <c>StableRef</c> of a wrapped Kotlin object.
        /// </param>
        /// <returns>A fresh wrapper</returns>
        internal static CommentListModel FromStableRef(System.IntPtr stableRef)
        {
            var instance = CodeGen.Lib.instance;
            return new CommentListModel(new CodeGen.ModelsCommentCommentListModel__Internal{pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel.CommentListModel" />.
        /// </summary>
        /// <remarks>
        /// This function should not be used directly.
        /// </remarks>
        /// <param name="kotlinPinned">
        /// A <see cref="CodeGen.IKotlinPinned"/>
        /// </param>
        /// <returns>A fresh wrapper</returns>
        internal static CommentListModel? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            // Creates a separate native reference so each wrapper can be disposed on its own.
            return new CommentListModel(new CodeGen.ModelsCommentCommentListModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Never null while this wrapper holds a non-zero pointer.
        /// </summary>
        public CommentListModel CreateNewRef() => FromPinned(this)!;

        private static CodeGen.ModelsCommentCommentListModel__Internal BuildNative(
            CommentUid uid,
            ProjectUid projectUid,
            DordeTor.Foundation.Models.CommentType type,
            string destinationUid,
            string? text,
            string? richText,
            string createdBy,
            System.DateTime userCreatedAt,
            System.DateTime? createdAt,
            DordeTor.Foundation.Models.CommentSendingStatus sendingStatus
        )
        {
            var funcRef = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentListModel.CommentListModel;
            // All temporary native values are disposed when this method returns, after the native
            // constructor has run.
            using var typePtr = type.ToNative();
            using var userCreatedAtPtr = userCreatedAt.ToNative();
            // A null createdAt is converted to a native null, keeping CreatedAt optional.
            using var createdAtPtr = createdAt.ToNative();
            using var sendingStatusPtr = sendingStatus.ToNative();
            return funcRef(
            uid.pointer.Ref,
            projectUid.pointer.Ref,
            typePtr.Ref,
            destinationUid,
            text,
            richText,
            createdBy,
            userCreatedAtPtr.Ref,
            createdAtPtr.Ref,
            sendingStatusPtr.Ref
            );
        }

        /// <summary>
        /// Creates a new instance of <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentListModel.CommentListModel" />.
        /// </summary>
        /// <param name="uid">The value to be assigned to the field <see cref="Uid" />.</param>
        /// <param name="projectUid">The value to be assigned to the field <see cref="ProjectUid" />.</param>
        /// <param name="type">The value to be assigned to the field <see cref="Type" />.</param>
        /// <param name="destinationUid">The value to be assigned to the field <see cref="DestinationUid" />.</param>
        /// <param name="text">The value to be assigned to the field <see cref="Text" />.</param>
        /// <param name="richText">The value to be assigned to the field <see cref="RichText" />.</param>
        /// <param name="createdBy">The value to be assigned to the field <see cref="CreatedBy" />.</param>
        /// <param name="userCreatedAt">The value to be assigned to the field <see cref="UserCreatedAt" />.</param>
        /// <param name="createdAt">The value to be assigned to the field <see cref="CreatedAt" />.</param>
        /// <param name="sendingStatus">The value to be assigned to the field <see cref="SendingStatus" />.</param>
        public CommentListModel(
            CommentUid uid,
            ProjectUid projectUid,
            DordeTor.Foundation.Models.CommentType type,
            string destinationUid,
            string? text,
            string? richText,
            string createdBy,
            System.DateTime userCreatedAt,
            System.DateTime? createdAt,
            DordeTor.Foundation.Models.CommentSendingStatus sendingStatus
        ) : this(BuildNative(
            uid,
            projectUid,
            type,
            destinationUid,
            text,
            richText,
            createdBy,
            userCreatedAt,
            createdAt,
            sendingStatus
        ))
        { }
    }
}
