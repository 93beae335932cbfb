/*
 * Wraps a Kotlin list-option object that carries an id string and a value string. It follows the
 * same pattern as GGIssueCustomFieldDefinitionModel: one owned Kotlin reference, properties read
 * lazily through interop, and helpers for casting, copying and taking new references. Both
 * properties are plain strings, so disposal only has to release the reference.
 */
using System;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields
{
    public class GGIssueCustomFieldListOptionModel : KotlinWrapper
    {
        /// <summary>
        /// This is the only native resource the wrapper holds, and OnDispose releases it. GetPinned
        /// exposes its handle for type checks and for taking new references.
        /// </summary>
        internal readonly KotlinRef<ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal> pointer;
        internal override IntPtr GetPinned() { return pointer.Pinned; }
        private readonly Lazy<String> lazyId;
        public String Id => lazyId.Value;
        private readonly Lazy<String> lazyValue;
        public String Value => lazyValue.Value;
        // internal constructor takes an ALREADY Kotlin referenced pointer. we take ownership of the reference and will Unref() it when we're disposed
        internal GGIssueCustomFieldListOptionModel(ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal item)
        {
            // Takes over the reference that item already carries rather than adding one. A caller
            // such as the definition's Metadata getter must therefore pass a reference made for
            // this wrapper alone.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel;
            // Each string is copied out of Kotlin on first read and then cached. A first read that
            // happens after disposal throws instead.
            lazyId = new Lazy<String>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldListOptionModel), "Accessing disposed object");
                return model.Get_Id(item).UnwrapStringAndDispose();
            });
            lazyValue = new Lazy<String>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldListOptionModel), "Accessing disposed object");
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }
        /// <summary>
        /// The strings need no release, so only the pointer is disposed.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        /// <summary>
        /// When disposed, returns the base text with a marker. Otherwise it asks the Kotlin object
        /// for its string.
        /// </summary>
        public override String ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Null is treated as castable, so TryCastFrom and CastFrom turn a null input into null
        /// rather than an error.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel.Type());
        }
        public static GGIssueCustomFieldListOptionModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException only for a non-null object whose Kotlin type doesn't match.
        /// </summary>
        public static GGIssueCustomFieldListOptionModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGIssueCustomFieldListOptionModel)}");
            return result;
        }
        /// <summary>
        /// The wrapper takes ownership of the handle resolved from the stable reference.
        /// </summary>
        internal static GGIssueCustomFieldListOptionModel FromStableRef(IntPtr stableRef)
        {
            return new GGIssueCustomFieldListOptionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>
        /// A null source or a zero handle gives null. Otherwise a new reference is added, so the
        /// returned wrapper and the source are disposed independently.
        /// </summary>
        internal static GGIssueCustomFieldListOptionModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new GGIssueCustomFieldListOptionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public GGIssueCustomFieldListOptionModel CreateNewRef()
        {
            return FromPinned(this);
        }
        #region Constructors
        /// <summary>
        /// Both strings go straight to the Kotlin constructor, so there are no temporary references
        /// to release.
        /// </summary>
        private static ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal BuildNative(String id, String value)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel.GGIssueCustomFieldListOptionModel(id, value);
        }
        public GGIssueCustomFieldListOptionModel(String id, String value) : this(BuildNative(id, value))
        {
        }

        /// <summary>
        /// Builds a new Kotlin object from this one's reference plus the given id and value, and
        /// returns it in a new wrapper that owns it.
        /// </summary>
        public GGIssueCustomFieldListOptionModel Copy(String id, String value)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldListOptionModel), "Accessing disposed object");
            return new GGIssueCustomFieldListOptionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel.Copy(pointer.Ref, id, value));
        }
        #endregion Constructors
        #region KotlinAny
        /// <summary>
        /// Equality, hash and text come from the Kotlin object through its reference, and each call
        /// first checks that this instance is not disposed.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldListOptionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel.KotlinEquals(pointer.Ref, other);
        }
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldListOptionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel.KotlinHashCode(pointer.Ref);
        }
        public String KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssueCustomFieldListOptionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldListOptionModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        #endregion KotlinAny
    }
}
