namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using CodeGen;
    using System;
    
    /// <summary>
    ///  Form UIDs used for filtering by form forms
    ///  Corresponds to Kotlin class <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/FormUid///PointingToDeclaration/">com.dordetor.galbevan.FormUid</see></c>.
    /// </summary>
    public class FormUid : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object. OnDispose releases it, and every native call below
        /// reads its Ref, which is why each of them checks isDisposed first.
        /// </summary>
        internal readonly KotlinRef<FormUid__Internal> pointer;
        /// <summary>
        /// The native string is fetched at most once per wrapper and cached. After the first read,
        /// UidString keeps returning the cached text even once the wrapper is disposed.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        ///  Equivalent to Kotlin property <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/FormUid/uidString/#/PointingToDeclaration/"><c>FormUid.uidString</c></see>
        /// </summary>
        public string UidString
        {
            get {
                return lazyUidString.Value;
            }
        }
        internal FormUid(FormUid__Internal item) {
            this.pointer = item.Wrap();
            // The vtable is resolved once here and captured by the lambda, so the getter does not
            // walk the namespace chain on each first read.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FormUidVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid;
            // The disposal check inside the lambda runs only on the first evaluation. A value
            // cached before Dispose stays readable afterwards.
            this.lazyUidString = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("FormUid", "Accessing disposed object");
                }
                // The lambda calls the getter with the item captured at construction, not with
                // pointer. The returned native string is disposed once it has been copied into a
                // managed string.
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            // The null-conditional guards against a pointer that was never assigned because the
            // constructor threw before reaching it.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // A disposed wrapper prints a marked managed description instead of throwing, so
            // logging or debugger display of a disposed instance never reaches KotlinToString's
            // disposal check.
            if(isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        ///  Returns true if the argument is null or an instance of com.dordetor.galbevan.FormUid, false otherwise.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable, which lets TryCastFrom(null) fall through to
            // FromPinned and return null. A non-null argument is checked against the native type
            // object, not the managed class.
            return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.Type());
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.FormUid, or null if the object is not com.dordetor.galbevan.FormUid.
        /// </summary>
        public static FormUid TryCastFrom(KotlinWrapper other) {
            if(FormUid.IsCastableFrom(other)) {
                // FromPinned makes a fresh native reference, so the result and the argument are
                // disposed independently.
                return FormUid.FromPinned(other);
            } else {
                return null;
            }
        }
        
        /// <summary>
        ///  Returns the argument cast to com.dordetor.galbevan.FormUid. Throws if the object is not a com.dordetor.galbevan.FormUid.
        /// </summary>
        public static FormUid CastFrom(KotlinWrapper other) {
            // Null passes straight through, so the exception below is raised only for a non-null
            // object of another native type.
            if(other == null) {
                return null;
            }
            var casted = FormUid.TryCastFrom(other);
            if(casted == null) {
                // The message names the managed runtime type of the argument, not its native type.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to FormUid");
            }
            return casted;
        }
        internal static FormUid FromStableRef(nint stableRef) {
            // Only the pinned handle of the resolved object is kept, and it is wrapped in a new
            // FormUid that owns it.
            return new FormUid(new FormUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }
        internal static FormUid? FromPinned(IKotlinPinned? kotlinPinned) {
            // Both a missing holder and a zero handle map to null rather than to a wrapper around
            // nothing.
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            // CreateNewRef gives this wrapper its own reference. Disposing either the source or
            // the result leaves the other usable.
            return new FormUid(new FormUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Returns a new instance of this same exact class pointing to the same exact underlying Kotlin object.
        /// </summary>
        public FormUid CreateNewRef() {
            // The source stays owned by the caller. Both wrappers must be disposed separately.
            return FromPinned(this);
        }
        /// <summary>
        /// This is static so the parameterless constructor can pass its result into the internal
        /// constructor through this(...).
        /// </summary>
        static FormUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.FormUid();
        }
        
        /// <summary>
        ///  Constructor for form UID representing new item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.FormUid.FormUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.FormUid.</returns>
        public FormUid() : this(BuildNative()) {
        }
        /// <summary>
        /// A null formUid is passed through unchanged, and the native side decides what it means.
        /// </summary>
        static FormUid__Internal BuildNative(string? formUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.FormUid_(formUid);
        }
        
        /// <summary>
        ///  Constructor for form UID representing existing item
        ///  Corresponds to Kotlin constructor <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan///PointingToDeclaration/">com.dordetor.galbevan.FormUid.FormUid</see></c>.
        /// </summary>
        /// <returns>Native wrapper around Kotlin class com.dordetor.galbevan.FormUid.</returns>
        public FormUid(string? formUid) : this(BuildNative(formUid)) {
        }
        
        /// <summary>
        ///  Copy function for form UID representing existing item
        ///  Corresponds to Kotlin method <c><see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/FormUid/copy/#kotlin.String%3F/PointingToDeclaration/">com.dordetor.galbevan.FormUid.copy</see></c>.
        /// </summary>
        public FormUid Copy(string? formUid) {
            // This is checked before pointer.Ref is read, so a disposed wrapper fails here with a
            // managed exception.
            if(isDisposed) {
                throw new ObjectDisposedException("FormUid", "Accessing disposed object");
            }
            // The result owns its own native reference and needs its own Dispose.
            return new FormUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.Copy(this.pointer.Ref, formUid));
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/FormUid/equals/#kotlin.Any%3F/PointingToDeclaration/"><c>FormUid.equals</c></see>
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            // Unlike ToString, this throws on a disposed wrapper. The argument is passed as-is
            // with no disposal check on it.
            if(isDisposed) {
                throw new ObjectDisposedException("FormUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/FormUid/hashCode/#/PointingToDeclaration/"><c>FormUid.hashCode</c></see>
        /// </summary>
        public int KotlinHashCode() {
            // This throws on a disposed wrapper, so a disposed instance cannot be hashed into or
            // looked up in a collection keyed on this value.
            if(isDisposed) {
                throw new ObjectDisposedException("FormUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        ///  Equivalent to Kotlin method <see href="kotlin://foundation-kn/Root/com.dordetor.galbevan/FormUid/toString/#/PointingToDeclaration/"><c>FormUid.toString</c></see>
        /// </summary>
        public string KotlinToString() {
            // This throws when disposed. Use ToString for output that must not fail.
            if(isDisposed) {
                throw new ObjectDisposedException("FormUid", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.formUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
