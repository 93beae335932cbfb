using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment
{
    /// <summary>
    /// Defines the serializable representation of a comment.
    /// </summary>
    public class CommentDraftModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper and released in OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsCommentCommentDraftModel__Internal> pointer;

        /// <summary>
        /// Fields are fetched from native on first access and cached for the wrapper's lifetime.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Models.CommentType> lazyDestinationType;

        private readonly System.Lazy<string> lazyDestinationUid;

        private readonly System.Lazy<string?> lazyRichText;

        private readonly System.Lazy<string?> lazyText;

        internal override System.IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Commment option type.
        /// </summary>
        public DordeTor.Foundation.Models.CommentType DestinationType => lazyDestinationType.Value;

        /// <summary>
        /// UID of comment option.
        /// </summary>
        public string DestinationUid => lazyDestinationUid.Value;

        /// <summary>
        /// RichText comment content to comment. When RichText is set, notes will be serialized using this data structure.
        /// </summary>
        public string? RichText => lazyRichText.Value;

        /// <summary>
        /// Message to comment.
        /// </summary>
        public string? Text => lazyText.Value;

        /// <summary>
        /// Takes ownership of item; the getters read through item and are guarded against use after
        /// disposal.
        /// </summary>
        internal CommentDraftModel(CodeGen.ModelsCommentCommentDraftModel__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentDraftModel;
            // The native enum value is converted to its managed form and the native temporary is
            // released in the same call.
            lazyDestinationType = new System.Lazy<DordeTor.Foundation.Models.CommentType>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentDraftModel", "Accessing disposed object"); return model.Get_DestinationType(item).ToManagedAndDispose(); });
            lazyDestinationUid = new System.Lazy<string>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentDraftModel", "Accessing disposed object"); return model.Get_DestinationUid(item).UnwrapStringAndDispose(); });
            // RichText and Text are both nullable; either may be absent from a draft.
            lazyRichText = new System.Lazy<string?>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentDraftModel", "Accessing disposed object"); return model.Get_RichText(item).UnwrapStringAndDispose(); });
            lazyText = new System.Lazy<string?>(() => { if (isDisposed) throw new System.ObjectDisposedException("CommentDraftModel", "Accessing disposed object"); return model.Get_Text(item).UnwrapStringAndDispose(); });
        }

        /// <summary>
        /// Only the pointer needs releasing: all cached fields are managed strings or enums that
        /// own no native memory.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // Managed base text only; no native string conversion is done for this type.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Checks whether a wrapper can be cast to <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel.CommentDraftModel" />.
        /// </summary>
        /// <returns>Whether the cast is possible</returns>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other is null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentDraftModel.Type());
        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel.CommentDraftModel" />.
        /// </summary>
        /// <returns>A fresh wrapper</returns>
        public static CommentDraftModel? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;


        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.CommentDraftModel" />.
        /// </summary>
        /// <param name="other">A source wrapper</param>
        /// <returns>A fresh wrapper</returns>
        /// <exception cref="System.InvalidCastException">
        /// If <param name="other"/> is not of the required type.
        /// </exception>
        public static CommentDraftModel? CastFrom(CodeGen.KotlinWrapper? other)
        {
            // Null input returns null rather than throwing.
            if (other is null) return null;
            var result = TryCastFrom(other);
            // Reached only when other is non-null and not a native CommentDraftModel.
            if (result is null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to CommentDraftModel");
            return result;
        }

        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel.CommentDraftModel" />.
        /// </summary>
        /// <remarks>
        /// This function should not be used directly.
        /// </remarks>
        /// <param name="stableRef">
        /// A <c>StableRef</c> of a wrapped Kotlin object.
        /// </param>
        /// <returns>A fresh wrapper</returns>
        internal static CommentDraftModel FromStableRef(System.IntPtr stableRef)
        {
            var instance = CodeGen.Lib.instance;
            return new CommentDraftModel(new CodeGen.ModelsCommentCommentDraftModel__Internal{pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// A factory function of type <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel.CommentDraftModel" />.
        /// </summary>
        /// <remarks>
        /// This function should not be used directly.
        /// </remarks>
        /// <param name="kotlinPinned">
        /// A <see cref="CodeGen.IKotlinPinned"/>
        /// </param>
        /// <returns>A fresh wrapper</returns>
        internal static CommentDraftModel? FromPinned(CodeGen.IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            // Creates a separate native reference so this wrapper and the source have independent
            // lifetimes.
            return new CommentDraftModel(new CodeGen.ModelsCommentCommentDraftModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Never null while this wrapper holds a non-zero pointer.
        /// </summary>
        public CommentDraftModel CreateNewRef() => FromPinned(this)!;

        private static CodeGen.ModelsCommentCommentDraftModel__Internal BuildNative(
            string? text,
            string? richText,
            DordeTor.Foundation.Models.CommentType destinationType,
            string destinationUid
        )
        {
            var funcRef = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentDraftModel.CommentDraftModel;
            // The native enum temporary lives only until the native constructor returns.
            using var destinationTypePtr = destinationType.ToNative();
            return funcRef(
            text,
            richText,
            destinationTypePtr.Ref,
            destinationUid
            );
        }

        /// <summary>
        /// Creates a new instance of <see cref="Root.Com.Dordetor.Galbevan.Models.Comment.CommentDraftModel.CommentDraftModel" />.
        /// </summary>
        /// <param name="text">The value to be assigned to the field <see cref="Text" />.</param>
        /// <param name="richText">The value to be assigned to the field <see cref="RichText" />.</param>
        /// <param name="destinationType">The value to be assigned to the field <see cref="DestinationType" />.</param>
        /// <param name="destinationUid">The value to be assigned to the field <see cref="DestinationUid" />.</param>
        public CommentDraftModel(
            string? text,
            string? richText,
            DordeTor.Foundation.Models.CommentType destinationType,
            string destinationUid
        ) : this(BuildNative(
            text,
            richText,
            destinationType,
            destinationUid
        ))
        { }
    }
}
