namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using CodeGen;
    using System;
    
    /// <summary>
    ///  Category UIDs used for filtering by form forms
    ///  Corresponds to Kotlin class <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCategoryUid///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCategoryUid</see></c>.
    /// </summary>
    public class GGIssueCategoryUid : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object. OnDispose releases it, and each native call below
        /// reads its Ref only after checking isDisposed.
        /// </summary>
        internal readonly KotlinRef<GGIssueCategoryUid__Internal> pointer;
        /// <summary>
        /// The native string is computed once and cached. After the first read it stays available
        /// even when the wrapper is later disposed.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        ///  Equivalent to Kotlin property <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCategoryUid/uidString/#/PointingToDeclaration/"><c>GGIssueCategoryUid.uidString</c></see>
        /// </summary>
        public string UidString
        {
            get {
                return lazyUidString.Value;
            }
        }
        internal GGIssueCategoryUid(GGIssueCategoryUid__Internal item) {
            this.pointer = item.Wrap();
            // The vtable is captured once by the lambda below instead of being resolved on each
            // access.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueCategoryUidVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid;
            // The disposal check runs only if the value has not been produced yet. A cached value
            // is returned without it.
            this.lazyUidString = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("GGIssueCategoryUid", "Accessing disposed object");
                }
                // The getter receives the item captured at construction. The native string is
                // disposed after conversion.
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            // The null-conditional covers a constructor that threw before pointer was assigned.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // A disposed instance yields a marked managed description rather than an exception, so
            // logging it stays safe from ObjectDisposedException.
            if(isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        ///  Returns true if the argument is null or an instance of com.dordetor.galbevan.GGIssueCategoryUid, false otherwise.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null is reported as castable, so TryCastFrom(null) ends up returning null from
            // FromPinned. Other values are tested against the native type object.
            return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.Type());
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueCategoryUid, or null if the object is not com.dordetor.galbevan.GGIssueCategoryUid.
        /// </summary>
        public static GGIssueCategoryUid TryCastFrom(KotlinWrapper other) {
            if(GGIssueCategoryUid.IsCastableFrom(other)) {
                // The cast result holds a new native reference of its own, so it is disposed
                // separately from the argument.
                return GGIssueCategoryUid.FromPinned(other);
            } else {
                return null;
            }
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueCategoryUid. Throws if the object is not a com.dordetor.galbevan.GGIssueCategoryUid.
        /// </summary>
        public static GGIssueCategoryUid CastFrom(KotlinWrapper other) {
            // Null yields null, so the exception is thrown only for a non-null object of another
            // native type.
            if(other == null) {
                return null;
            }
            var casted = GGIssueCategoryUid.TryCastFrom(other);
            if(casted == null) {
                // The message reports the managed runtime type of the argument.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCategoryUid");
            }
            return casted;
        }
        internal static GGIssueCategoryUid FromStableRef(nint stableRef) {
            // The wrapper takes over the pinned handle of the object resolved from the stable
            // reference.
            return new GGIssueCategoryUid(new GGIssueCategoryUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }
        internal static GGIssueCategoryUid? FromPinned(IKotlinPinned? kotlinPinned) {
            // A null holder or a zero handle gives null instead of a wrapper over nothing.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            // A new reference is taken so each wrapper can be disposed without invalidating
            // another.
            return new GGIssueCategoryUid(new GGIssueCategoryUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Returns a new instance of this same exact class pointing to the same exact underlying Kotlin object.
        /// </summary>
        public GGIssueCategoryUid CreateNewRef() {
            // The copy and this instance point at one native object but are disposed
            // independently.
            return FromPinned(this);
        }
        /// <summary>
        /// This is static so the public constructor can chain to the internal one through
        /// this(...).
        /// </summary>
        static GGIssueCategoryUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.GGIssueCategoryUid();
        }
        
        /// <summary>
        ///  Constructor for category UID representing new item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCategoryUid.GGIssueCategoryUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueCategoryUid.</returns>
        public GGIssueCategoryUid() : this(BuildNative()) {
        }
        /// <summary>
        /// A null argument reaches the native constructor unchanged.
        /// </summary>
        static GGIssueCategoryUid__Internal BuildNative(string? gGIssueCategoryUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.GGIssueCategoryUid_(gGIssueCategoryUid);
        }
        
        /// <summary>
        ///  Constructor for category UID representing existing item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueCategoryUid.GGIssueCategoryUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueCategoryUid.</returns>
        public GGIssueCategoryUid(string? gGIssueCategoryUid) : this(BuildNative(gGIssueCategoryUid)) {
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCategoryUid/copy/#kotlin.String%3F/PointingToDeclaration/">com.dordetor.galbevan.GGIssueCategoryUid.copy</see>
        /// </summary>
        public GGIssueCategoryUid Copy(string? gGIssueCategoryUid) {
            // The disposal check comes before pointer.Ref is read, so a disposed wrapper fails
            // with a managed exception.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCategoryUid", "Accessing disposed object");
            }
            // The returned wrapper owns a separate native reference that the caller must dispose.
            return new GGIssueCategoryUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.Copy(this.pointer.Ref, gGIssueCategoryUid));
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCategoryUid/equals/#kotlin.Any%3F/PointingToDeclaration/"><c>GGIssueCategoryUid.equals</c></see>
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            // This throws on a disposed wrapper. The other argument is passed through without any
            // check here.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCategoryUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCategoryUid/hashCode/#/PointingToDeclaration/"><c>GGIssueCategoryUid.hashCode</c></see>
        /// </summary>
        public int KotlinHashCode() {
            // This throws after Dispose, so a disposed instance cannot be hashed.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCategoryUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueCategoryUid/toString/#/PointingToDeclaration/"><c>GGIssueCategoryUid.toString</c></see>
        /// </summary>
        public string KotlinToString() {
            // This throws after Dispose, unlike ToString, which returns a marked description
            // instead.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueCategoryUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueCategoryUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
