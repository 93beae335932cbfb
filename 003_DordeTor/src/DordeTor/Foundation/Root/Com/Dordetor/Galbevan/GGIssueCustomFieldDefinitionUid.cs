namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using CodeGen;
    using System;
    
    /// <summary>
    ///  Custom field definition UIDs used for filtering by form forms
    ///  Corresponds to Kotlin class <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldDefinitionUid///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid</see></c>.
    /// </summary>
    public class GGIssueCustomFieldDefinitionUid : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object, released in OnDispose. Every native call below
        /// checks isDisposed before reading its Ref.
        /// </summary>
        internal readonly KotlinRef<GGIssueCustomFieldDefinitionUid__Internal> pointer;
        /// <summary>
        /// The value is fetched from native code on the first read only. The cached string survives
        /// a later Dispose.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        ///  Equivalent to Kotlin property <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldDefinitionUid/uidString/#/PointingToDeclaration/"><c>GGIssueCustomFieldDefinitionUid.uidString</c></see>
        /// </summary>
        public string UidString
        {
            get {
                return lazyUidString.Value;
            }
        }
        internal GGIssueCustomFieldDefinitionUid(GGIssueCustomFieldDefinitionUid__Internal item) {
            this.pointer = item.Wrap();
            // The vtable is looked up once and captured by the lambda, so later reads do not
            // resolve the namespace chain again.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueCustomFieldDefinitionUidVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid;
            // The isDisposed test inside runs only on the first evaluation. Once cached, the value
            // is returned without it.
            this.lazyUidString = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("GGIssueCustomFieldDefinitionUid", "Accessing disposed object");
                }
                // The getter is called with the item captured at construction, and the native
                // string is disposed after it is copied.
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            // The null-conditional handles a constructor that failed before assigning pointer.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // A disposed wrapper returns a marked managed description instead of throwing, so it
            // can still be logged or shown in a debugger.
            if(isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        ///  Returns true if the argument is null or an instance of com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid, false otherwise.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument is treated as castable, so TryCastFrom(null) returns null. Non-null
            // arguments are checked by native type.
            return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.Type());
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid, or null if the object is not com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.
        /// </summary>
        public static GGIssueCustomFieldDefinitionUid TryCastFrom(KotlinWrapper other) {
            if(GGIssueCustomFieldDefinitionUid.IsCastableFrom(other)) {
                // FromPinned takes a new native reference, so the result is disposed on its own,
                // separately from the argument.
                return GGIssueCustomFieldDefinitionUid.FromPinned(other);
            } else {
                return null;
            }
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid. Throws if the object is not a com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.
        /// </summary>
        public static GGIssueCustomFieldDefinitionUid CastFrom(KotlinWrapper other) {
            // A null argument returns null, so the exception below only covers non-null objects of
            // the wrong native type.
            if(other == null) {
                return null;
            }
            var casted = GGIssueCustomFieldDefinitionUid.TryCastFrom(other);
            if(casted == null) {
                // The message uses the managed runtime type of the argument.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCustomFieldDefinitionUid");
            }
            return casted;
        }
        internal static GGIssueCustomFieldDefinitionUid FromStableRef(nint stableRef) {
            // The new wrapper owns the pinned handle taken from the object the stable reference
            // resolves to.
            return new GGIssueCustomFieldDefinitionUid(new GGIssueCustomFieldDefinitionUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }
        internal static GGIssueCustomFieldDefinitionUid? FromPinned(IKotlinPinned? kotlinPinned) {
            // A missing holder and a zero handle both yield null rather than an empty wrapper.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            // A separate reference per wrapper means disposing one never frees the handle another
            // still uses.
            return new GGIssueCustomFieldDefinitionUid(new GGIssueCustomFieldDefinitionUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Returns a new instance of this same exact class pointing to the same exact underlying Kotlin object.
        /// </summary>
        public GGIssueCustomFieldDefinitionUid CreateNewRef() {
            // The new instance shares the native object but has its own handle and its own
            // Dispose.
            return FromPinned(this);
        }
        /// <summary>
        /// This is static so the parameterless constructor can delegate through this(...).
        /// </summary>
        static GGIssueCustomFieldDefinitionUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.GGIssueCustomFieldDefinitionUid();
        }
        
        /// <summary>
        ///  Constructor for custom field UID representing new item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.GGIssueCustomFieldDefinitionUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.</returns>
        public GGIssueCustomFieldDefinitionUid() : this(BuildNative()) {
        }
        /// <summary>
        /// A null argument is forwarded to the native constructor without any check.
        /// </summary>
        static GGIssueCustomFieldDefinitionUid__Internal BuildNative(string? gGIssueCustomFieldDefinitionUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.GGIssueCustomFieldDefinitionUid_(gGIssueCustomFieldDefinitionUid);
        }
        
        /// <summary>
        ///  Constructor for custom field UID representing existing item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.GGIssueCustomFieldDefinitionUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.</returns>
        public GGIssueCustomFieldDefinitionUid(string? gGIssueCustomFieldDefinitionUid) : this(BuildNative(gGIssueCustomFieldDefinitionUid)) {
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldDefinitionUid/copy/#kotlin.String%3F/PointingToDeclaration/">com.dordetor.galbevan.GGIssueCustomFieldDefinitionUid.copy</see>
        /// </summary>
        public GGIssueCustomFieldDefinitionUid Copy(string? gGIssueCustomFieldDefinitionUid) {
            // Checked before pointer.Ref is touched, so use after Dispose raises a managed
            // exception.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldDefinitionUid", "Accessing disposed object");
            }
            // The copy owns a fresh native reference and must be disposed by the caller.
            return new GGIssueCustomFieldDefinitionUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.Copy(this.pointer.Ref, gGIssueCustomFieldDefinitionUid));
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldDefinitionUid/equals/#kotlin.Any%3F/PointingToDeclaration/"><c>GGIssueCustomFieldDefinitionUid.equals</c></see>
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            // This throws on a disposed wrapper. The argument itself is not checked here.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldDefinitionUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldDefinitionUid/hashCode/#/PointingToDeclaration/"><c>GGIssueCustomFieldDefinitionUid.hashCode</c></see>
        /// </summary>
        public int KotlinHashCode() {
            // This throws after Dispose, so a disposed instance cannot be hashed into a
            // collection.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldDefinitionUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCustomFieldDefinitionUid/toString/#/PointingToDeclaration/"><c>GGIssueCustomFieldDefinitionUid.toString</c></see>
        /// </summary>
        public string KotlinToString() {
            // This throws after Dispose. ToString is the non-throwing alternative.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCustomFieldDefinitionUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCustomFieldDefinitionUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
