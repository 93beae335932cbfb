/*
 * Wraps a path set object with six string fields and a gzip flag in a disposable .NET class. Every
 * field is read from the native side on first access and cached as a managed string or bool, so
 * disposal only has to release the main reference. The public constructor and Copy take five
 * strings in the order attrs, vals, ids, avs, offs. BasePath and IsGzipped are not passed in; they
 * come from the native object. Cast helpers check the runtime type before wrapping, and calls that
 * reach the native side throw ObjectDisposedException after disposal.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation {
    namespace Root.Com.Dordetor.Galbevan.Viewables.Models {
    public class PDBFilePaths : KotlinWrapper {
        /// <summary>
        /// Owned reference passed to every native call and released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsPDBFilePaths__Internal> pointer;
        private readonly Lazy<string> lazyAttrs;
        private readonly Lazy<string> lazyAvs;
        private readonly Lazy<string> lazyBasePath;
        private readonly Lazy<string> lazyIds;
        /// <summary>
        /// The one non-string field; its getter returns a bool directly, with no string unwrapping.
        /// </summary>
        private readonly Lazy<bool> lazyIsGzipped;
        private readonly Lazy<string> lazyOffs;
        private readonly Lazy<string> lazyVals;
        internal override nint GetPinned() => pointer.Pinned;
        public string Attrs { get => lazyAttrs.Value; }
        public string Avs { get => lazyAvs.Value; }
        public string BasePath { get => lazyBasePath.Value; }
        public string Ids { get => lazyIds.Value; }
        public bool IsGzipped { get => lazyIsGzipped.Value; }
        public string Offs { get => lazyOffs.Value; }
        public string Vals { get => lazyVals.Value; }
        /// <summary>
        /// Every construction path lands here. The seven lazy reads are set up, but none runs until
        /// its property is read.
        /// </summary>
        internal PDBFilePaths(
            ViewablesModelsPDBFilePaths__Internal item
        ) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths;
            this.lazyAttrs = new Lazy<string>(
                () => { 
                    // The check happens only when a value is first built; fields read before
                    // disposal remain readable from the cache.
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    return model.Get_Attrs(item).UnwrapStringAndDispose(); }
            );
            this.lazyAvs = new Lazy<string>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    return model.Get_Avs(item).UnwrapStringAndDispose(); }
            );
            this.lazyBasePath = new Lazy<string>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    return model.Get_BasePath(item).UnwrapStringAndDispose(); }
            );
            this.lazyIds = new Lazy<string>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    return model.Get_Ids(item).UnwrapStringAndDispose(); }
            );
            this.lazyIsGzipped = new Lazy<bool>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    // Returned as is, without the unwrapping step the string getters use.
                    return model.Get_IsGzipped(item); }
            );
            this.lazyOffs = new Lazy<string>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    return model.Get_Offs(item).UnwrapStringAndDispose(); }
            );
            this.lazyVals = new Lazy<string>(
                () => { 
                    if (isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
                    return model.Get_Vals(item).UnwrapStringAndDispose(); }
            );
        }
        
        // Disable warnings 108 (member hides inherited member) and 114 (member hides inherited member; missing new keyword)
        #pragma warning disable 108, 114
        protected override void OnDispose() {
            // Only the main reference is released, because every lazy field holds a managed string
            // or bool.
            this.pointer?.Dispose();
        }
        #pragma warning restore 108, 114
        
        public override string? ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            // A disposed wrapper reports the managed type name with a marker, because
            // KotlinToString would throw.
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Returns true for null, so TryCastFrom(null) and CastFrom(null) both give null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths.Type());
        }
        
        public static PDBFilePaths? TryCastFrom(KotlinWrapper? other) {
            if (PDBFilePaths.IsCastableFrom(other)) return PDBFilePaths.FromPinned(other);
            return null;
        }
        
        public static PDBFilePaths? CastFrom(KotlinWrapper? other) {
            // Null passes through as null; only a non-null wrapper of another type throws.
            if (other == null) return null;
            var casted = PDBFilePaths.TryCastFrom(other);
            if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PDBFilePaths)}");
            return casted;
        }
        
        // Disable warning 108 (member hides inherited member)
        #pragma warning disable 108
        internal static PDBFilePaths FromStableRef(nint stableRef) {
            return new PDBFilePaths(new ViewablesModelsPDBFilePaths__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static PDBFilePaths? FromPinned(IKotlinPinned? kotlinPinned) {
            // A null source or a zero handle gives null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // The wrapper gets a new handle from CreateNewRef rather than reusing the source's
            // Pinned value.
            return new PDBFilePaths(new ViewablesModelsPDBFilePaths__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        #pragma warning restore 108
        public PDBFilePaths CreateNewRef() { return FromPinned(this)!; }
        /// <summary>
        /// Static so the constructor initializer can create the native object before this(...)
        /// wraps it. The argument order is attrs, vals, ids, avs, offs, not the alphabetical order
        /// of the properties; swapping two strings still compiles but stores them in the wrong
        /// fields.
        /// </summary>
        private static ViewablesModelsPDBFilePaths__Internal BuildNative(
            string attrs, 
            string vals, 
            string ids, 
            string avs, 
            string offs
        ) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths.PDBFilePaths(
                attrs, 
                vals, 
                ids, 
                avs, 
                offs
            );
        }
        /// <summary>
        /// Public because every parameter is a plain string; basePath and the gzip flag are not set
        /// here.
        /// </summary>
        public PDBFilePaths(
            string attrs, 
            string vals, 
            string ids, 
            string avs, 
            string offs
        ) : this(BuildNative(
            attrs, 
            vals, 
            ids, 
            avs, 
            offs
        )) {}

        /// <summary>
        /// Makes a new native object from this one and the five given strings; BasePath and
        /// IsGzipped of the result come from the native side. The returned wrapper is separate, and
        /// this instance keeps no reference to it.
        /// </summary>
        public PDBFilePaths Copy(
            string attrs, 
            string vals, 
            string ids, 
            string avs, 
            string offs
        ) {
            if (this.isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
            return new PDBFilePaths(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths.Copy(
                this.pointer.Ref, 
                attrs, 
                vals, 
                ids, 
                avs, 
                offs
            ));
        }
        internal bool KotlinEquals(KotlinAny__Internal? other) {
            if (this.isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths.KotlinEquals(
                this.pointer.Ref,
                other.GetValueOrDefault()
            );
        }
        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths.KotlinHashCode(
                this.pointer.Ref
            );
        }
        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException("PDBFilePaths", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.pDBFilePaths.KotlinToString(
                this.pointer.Ref
            ).UnwrapStringAndDispose();
        }

    }
}
}
