namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using CodeGen;
    using System;
    
    /// <summary>
    ///  Custom field mapping UIDs used for filtering by form forms
    ///  Corresponds to Kotlin class <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldMappingUid///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldMappingUid</see></c>.
    /// </summary>
    public class GGIssueCustomFieldMappingUid : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object, released in OnDispose. Each native call checks
        /// isDisposed before reading its Ref.
        /// </summary>
        internal readonly KotlinRef<GGIssueCustomFieldMappingUid__Internal> pointer;
        /// <summary>
        /// The value is read from native code once and cached. The cached string remains readable
        /// after Dispose.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        ///  Equivalent to Kotlin property <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldMappingUid/uidString/#/PointingToDeclaration/"><c>GGIssueCustomFieldMappingUid.uidString</c></see>
        /// </summary>
        public string UidString
        {
            get {
                return lazyUidString.Value;
            }
        }
        internal GGIssueCustomFieldMappingUid(GGIssueCustomFieldMappingUid__Internal item) {
            this.pointer = item.Wrap();
            // The vtable is resolved once and captured, so the first read of UidString does no
            // namespace lookup.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueCustomFieldMappingUidVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid;
            // The disposal test runs only when the value is first produced, not on later cached
            // reads.
            this.lazyUidString = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("GGIssueCustomFieldMappingUid", "Accessing disposed object");
                }
                // The getter uses the item captured at construction, and the native string is
                // disposed after conversion.
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            // The null-conditional guards against a pointer never assigned because construction
            // threw.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // A disposed wrapper is printed with a marker rather than throwing, so logging it
            // cannot raise ObjectDisposedException.
            if(isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        ///  Returns true if the argument is null or an instance of com.dordetor.galbevan.GGIssueCustomFieldMappingUid, false otherwise.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable, which makes TryCastFrom(null) return null via FromPinned.
            // Others are matched against the native type object.
            return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.Type());
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueCustomFieldMappingUid, or null if the object is not com.dordetor.galbevan.GGIssueCustomFieldMappingUid.
        /// </summary>
        public static GGIssueCustomFieldMappingUid TryCastFrom(KotlinWrapper other) {
            if(GGIssueCustomFieldMappingUid.IsCastableFrom(other)) {
                // The result receives a new native reference and is disposed independently of the
                // argument.
                return GGIssueCustomFieldMappingUid.FromPinned(other);
            } else {
                return null;
            }
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueCustomFieldMappingUid. Throws if the object is not a com.dordetor.galbevan.GGIssueCustomFieldMappingUid.
        /// </summary>
        public static GGIssueCustomFieldMappingUid CastFrom(KotlinWrapper other) {
            // Null passes through, so the exception is limited to non-null objects of another
            // native type.
            if(other == null) {
                return null;
            }
            var casted = GGIssueCustomFieldMappingUid.TryCastFrom(other);
            if(casted == null) {
                // The message names the managed runtime type of the argument.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCustomFieldMappingUid");
            }
            return casted;
        }
        internal static GGIssueCustomFieldMappingUid FromStableRef(nint stableRef) {
            // The wrapper owns the pinned handle of the object obtained from the stable reference.
            return new GGIssueCustomFieldMappingUid(new GGIssueCustomFieldMappingUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }
        internal static GGIssueCustomFieldMappingUid? FromPinned(IKotlinPinned? kotlinPinned) {
            // A null holder or a zero handle returns null instead of a wrapper around nothing.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            // Taking a fresh reference lets each wrapper be disposed without affecting others over
            // the same object.
            return new GGIssueCustomFieldMappingUid(new GGIssueCustomFieldMappingUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Returns a new instance of this same exact class pointing to the same exact underlying Kotlin object.
        /// </summary>
        public GGIssueCustomFieldMappingUid CreateNewRef() {
            // The result shares the native object but needs its own Dispose.
            return FromPinned(this);
        }
        /// <summary>
        /// This is static so the public constructor can chain to the internal one through
        /// this(...).
        /// </summary>
        static GGIssueCustomFieldMappingUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.GGIssueCustomFieldMappingUid();
        }
        
        /// <summary>
        ///  Constructor for custom field UID representing new item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldMappingUid.GGIssueCustomFieldMappingUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueCustomFieldMappingUid.</returns>
        public GGIssueCustomFieldMappingUid() : this(BuildNative()) {
        }
        /// <summary>
        /// A null argument goes to the native constructor as-is.
        /// </summary>
        static GGIssueCustomFieldMappingUid__Internal BuildNative(string? gGIssueCustomFieldMappingUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.GGIssueCustomFieldMappingUid_(gGIssueCustomFieldMappingUid);
        }
        
        /// <summary>
        ///  Constructor for custom field UID representing existing item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldMappingUid.GGIssueCustomFieldMappingUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueCustomFieldMappingUid.</returns>
        public GGIssueCustomFieldMappingUid(string? gGIssueCustomFieldMappingUid) : this(BuildNative(gGIssueCustomFieldMappingUid)) {
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldMappingUid/copy/#kotlin.String%3F/PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldMappingUid.copy</see>
        /// </summary>
        public GGIssueCustomFieldMappingUid Copy(string? gGIssueCustomFieldMappingUid) {
            // Checked before pointer.Ref is read, so a disposed wrapper fails with a managed
            // exception.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldMappingUid", "Accessing disposed object");
            }
            // The new wrapper owns its own native reference, and the caller disposes it.
            return new GGIssueCustomFieldMappingUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.Copy(this.pointer.Ref, gGIssueCustomFieldMappingUid));
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldMappingUid/equals/#kotlin.Any%3F/PointingToDeclaration/"><c>GGIssueCustomFieldMappingUid.equals</c></see>
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            // This throws on a disposed wrapper. The argument is forwarded unchecked.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldMappingUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldMappingUid/hashCode/#/PointingToDeclaration/"><c>GGIssueCustomFieldMappingUid.hashCode</c></see>
        /// </summary>
        public int KotlinHashCode() {
            // This throws after Dispose, so a disposed instance cannot be hashed.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldMappingUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldMappingUid/toString/#/PointingToDeclaration/"><c>GGIssueCustomFieldMappingUid.toString</c></see>
        /// </summary>
        public string KotlinToString() {
            // This throws after Dispose, unlike ToString, which returns a marked description.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldMappingUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldMappingUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
