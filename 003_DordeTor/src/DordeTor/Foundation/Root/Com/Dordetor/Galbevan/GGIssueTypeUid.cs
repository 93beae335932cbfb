namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using CodeGen;
    using System;
    
    /// <summary>
    ///  Type UIDs used for filtering by form forms
    ///  Corresponds to Kotlin class <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueTypeUid///PointingToDeclaration/">com.dordetor.galbevan.GGIssueTypeUid</see></c>.
    /// </summary>
    public class GGIssueTypeUid : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object, released in OnDispose. Native calls check isDisposed
        /// before reading its Ref.
        /// </summary>
        internal readonly KotlinRef<GGIssueTypeUid__Internal> pointer;
        /// <summary>
        /// The value is fetched once and cached, and stays readable after Dispose once it has been
        /// read.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        ///  Equivalent to Kotlin property <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueTypeUid/uidString/#/PointingToDeclaration/"><c>GGIssueTypeUid.uidString</c></see>
        /// </summary>
        public string UidString
        {
            get {
                return lazyUidString.Value;
            }
        }
        internal GGIssueTypeUid(GGIssueTypeUid__Internal item) {
            this.pointer = item.Wrap();
            // The vtable is captured once for the lambda instead of being looked up on each read.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueTypeUidVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid;
            // The isDisposed test only runs on the first evaluation of the value.
            this.lazyUidString = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("GGIssueTypeUid", "Accessing disposed object");
                }
                // The getter is called with the item captured at construction, and the native
                // string is disposed after it is copied.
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
            // A disposed wrapper yields a marked description, not an exception, so it can still be
            // logged.
            if(isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        ///  Returns true if the argument is null or an instance of com.dordetor.galbevan.GGIssueTypeUid, false otherwise.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null is reported as castable, so TryCastFrom(null) yields null. Other values are
            // checked by native type.
            return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.Type());
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueTypeUid, or null if the object is not com.dordetor.galbevan.GGIssueTypeUid.
        /// </summary>
        public static GGIssueTypeUid TryCastFrom(KotlinWrapper other) {
            if(GGIssueTypeUid.IsCastableFrom(other)) {
                // The result holds its own new native reference and is disposed separately from
                // the argument.
                return GGIssueTypeUid.FromPinned(other);
            } else {
                return null;
            }
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.GGIssueTypeUid. Throws if the object is not a com.dordetor.galbevan.GGIssueTypeUid.
        /// </summary>
        public static GGIssueTypeUid CastFrom(KotlinWrapper other) {
            // Null returns null, so the exception applies only to non-null objects of the wrong
            // native type.
            if(other == null) {
                return null;
            }
            var casted = GGIssueTypeUid.TryCastFrom(other);
            if(casted == null) {
                // The message reports the managed runtime type of the argument.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueTypeUid");
            }
            return casted;
        }
        internal static GGIssueTypeUid FromStableRef(nint stableRef) {
            // The wrapper takes ownership of the pinned handle resolved from the stable reference.
            return new GGIssueTypeUid(new GGIssueTypeUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }
        internal static GGIssueTypeUid? FromPinned(IKotlinPinned? kotlinPinned) {
            // A null holder or a zero handle maps to null.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            // A fresh reference per wrapper keeps the disposal of one wrapper from affecting
            // another.
            return new GGIssueTypeUid(new GGIssueTypeUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Returns a new instance of this same exact class pointing to the same exact underlying Kotlin object.
        /// </summary>
        public GGIssueTypeUid CreateNewRef() {
            // This shares the native object but gives the result a separate handle to dispose.
            return FromPinned(this);
        }
        /// <summary>
        /// This is static so the parameterless constructor can delegate through this(...).
        /// </summary>
        static GGIssueTypeUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.GGIssueTypeUid();
        }
        
        /// <summary>
        ///  Constructor for type UID representing new item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueTypeUid.GGIssueTypeUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueTypeUid.</returns>
        public GGIssueTypeUid() : this(BuildNative()) {
        }
        /// <summary>
        /// A null argument is passed to the native constructor unchanged.
        /// </summary>
        static GGIssueTypeUid__Internal BuildNative(string? gGIssueTypeUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.GGIssueTypeUid_(gGIssueTypeUid);
        }
        
        /// <summary>
        ///  Constructor for type UID representing existing item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.GGIssueTypeUid.GGIssueTypeUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.GGIssueTypeUid.</returns>
        public GGIssueTypeUid(string? gGIssueTypeUid) : this(BuildNative(gGIssueTypeUid)) {
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueTypeUid/copy/#kotlin.String%3F/PointingToDeclaration/">com.dordetor.galbevan.GGIssueTypeUid.copy</see>
        /// </summary>
        public GGIssueTypeUid Copy(string? gGIssueTypeUid) {
            // Checked before pointer.Ref is read, so a disposed wrapper fails with a managed
            // exception.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueTypeUid", "Accessing disposed object");
            }
            // The result owns a separate native reference that the caller must dispose.
            return new GGIssueTypeUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.Copy(this.pointer.Ref, gGIssueTypeUid));
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueTypeUid/equals/#kotlin.Any%3F/PointingToDeclaration/"><c>GGIssueTypeUid.equals</c></see>
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            // This throws on a disposed wrapper, and the argument is forwarded without a check.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueTypeUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueTypeUid/hashCode/#/PointingToDeclaration/"><c>GGIssueTypeUid.hashCode</c></see>
        /// </summary>
        public int KotlinHashCode() {
            // This throws after Dispose, so a disposed instance cannot be hashed.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueTypeUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/GGIssueTypeUid/toString/#/PointingToDeclaration/"><c>GGIssueTypeUid.toString</c></see>
        /// </summary>
        public string KotlinToString() {
            // This throws after Dispose. ToString does not.
            if(isDisposed) {
                throw new ObjectDisposedException("GGIssueTypeUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueTypeUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
