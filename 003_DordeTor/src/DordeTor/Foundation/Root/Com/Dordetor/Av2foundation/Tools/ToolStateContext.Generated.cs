/*
 * Wraps a Kotlin-side tool state object so C# code can read its fields and call its operations
 * through the vtable at
 * CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext. A wrapper is
 * built around a native handle, which can come from a stable ref, an existing pinned object,
 * BuildNative, Copy, ApplyToPalette or the companion's IOSCreate. Each property is read from the
 * native side on first access and then cached in a Lazy field. Values that hold native handles are
 * owned by the wrapper and disposed in OnDispose, but only if they were ever read. The nested
 * companion wrapper exposes IOSCreate, which converts C# string lists to Kotlin lists before
 * building a context.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    /// <summary>
    ///  A collection of useful state for {@link Tool} subclasses.
    ///  
    ///  ## Warning
    ///  New values may be introduced at any time.
    ///  Creating an instance of this class directly is not supported
    ///  outside of this module; it should only be created, copied, or applied to palette
    ///  as needed by consuming modules.
    /// </summary>
    public partial class ToolStateContext : CodeGen.KotlinWrapper {
        
        /// <summary>
        /// Owning reference to the native object. Its Pinned handle feeds GetPinned, and its Ref is
        /// passed into every native call made by this wrapper. OnDispose disposes it first.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationToolsToolStateContext__Internal> pointer;
        
        /// <summary>
        /// The cast helpers use this handle. IsCastableFrom passes it to IsInstance, and FromPinned
        /// turns it into a new reference.
        /// </summary>
        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }
        
        /// <summary>
        /// Each Lazy field holds one value fetched from the native object. The first read runs the
        /// factory set up in the constructor, and later reads return the cached result without
        /// calling native code again.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet> lazyAllAnnotations;
        
        /// <summary>
        /// Function handles are kept as KotlinRef wrappers so OnDispose can release them along with
        /// the context. Only internal callers can reach them.
        /// </summary>
        private readonly System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal>> lazyBeforeCreate;
        
        /// <summary>
        /// Plain float copied from native. It holds no handle, so OnDispose does not touch it.
        /// </summary>
        private readonly System.Lazy<float> lazyBodyHitTolerance;
        
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext> lazyCalibrationContext;
        
        private readonly System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal>> lazyCanEditAnnotations;
        
        /// <summary>
        /// The string is copied into managed memory when first read, and the native string is
        /// released right away. For that reason OnDispose does not handle it.
        /// </summary>
        private readonly System.Lazy<string> lazyCurrentUserUid;
        
        /// <summary>
        /// Array handle wrapped in a KotlinRef. It is released in OnDispose if it was ever read.
        /// </summary>
        private readonly System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinArray__Internal>> lazyDisambiguateUids;
        
        private readonly System.Lazy<float> lazyHandleHitTolerance;
        
        private readonly System.Lazy<float> lazyHandleSize;
        
        private readonly System.Lazy<Palette> lazyPalette;
        
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext> lazyScreenContext;
        
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet> lazySelectedAnnotations;
        
        private readonly System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinArray__Internal>> lazySelectedUids;
        
        /// <summary>
        /// A snapshot of the value at first read. Later reads of ShiftKeyHeld return this same
        /// cached bool.
        /// </summary>
        private readonly System.Lazy<bool> lazyShiftKeyHeld;
        
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext> lazySurfaceContext;
        
        private readonly System.Lazy<float> lazyTapRadius;
        
        /// <summary>
        /// Fetched through its own native getter. It is not computed from TapRadius in C#, so the
        /// two are read and cached independently.
        /// </summary>
        private readonly System.Lazy<float> lazyTapRadiusSq;
        
        /// <summary>
        /// The AnnotationSet wrapper created on first read belongs to this context and is disposed
        /// in OnDispose. A caller that keeps it after the context is disposed is holding a disposed
        /// wrapper.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet AllAnnotations {
            get {
                return this.lazyAllAnnotations.Value;
            }
        }
        
        /// <summary>
        /// Wrapped function handle, owned by this context and released in OnDispose.
        /// </summary>
        internal CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal> BeforeCreate {
            get {
                return this.lazyBeforeCreate.Value;
            }
        }
        
        /// <summary>
        /// Native float, cached after the first read.
        /// </summary>
        public float BodyHitTolerance {
            get {
                return this.lazyBodyHitTolerance.Value;
            }
        }
        
        /// <summary>
        /// The CalibrationContext wrapper is created once and owned by this context, which disposes
        /// it in OnDispose.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext CalibrationContext {
            get {
                return this.lazyCalibrationContext.Value;
            }
        }
        
        internal CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal> CanEditAnnotations {
            get {
                return this.lazyCanEditAnnotations.Value;
            }
        }
        
        /// <summary>
        /// Managed copy of the native string. Nothing needs to be disposed after it has been read.
        /// </summary>
        public string CurrentUserUid {
            get {
                return this.lazyCurrentUserUid.Value;
            }
        }
        
        /// <summary>
        /// Array handle owned by this context. Callers must not dispose it themselves, because
        /// OnDispose already does.
        /// </summary>
        internal CodeGen.KotlinRef<CodeGen.KotlinArray__Internal> DisambiguateUids {
            get {
                return this.lazyDisambiguateUids.Value;
            }
        }
        
        public float HandleHitTolerance {
            get {
                return this.lazyHandleHitTolerance.Value;
            }
        }
        
        public float HandleSize {
            get {
                return this.lazyHandleSize.Value;
            }
        }
        
        /// <summary>
        /// The Palette wrapper is created on first read and disposed with this context.
        /// </summary>
        public Palette Palette {
            get {
                return this.lazyPalette.Value;
            }
        }
        
        /// <summary>
        /// The ScreenContext wrapper is created on first read and disposed with this context.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext ScreenContext {
            get {
                return this.lazyScreenContext.Value;
            }
        }
        
        /// <summary>
        /// A separate AnnotationSet wrapper from AllAnnotations, with its own native getter and
        /// cache. OnDispose disposes it too.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet SelectedAnnotations {
            get {
                return this.lazySelectedAnnotations.Value;
            }
        }
        
        /// <summary>
        /// Array handle for the selected uids, owned by this context and released in OnDispose.
        /// </summary>
        internal CodeGen.KotlinRef<CodeGen.KotlinArray__Internal> SelectedUids {
            get {
                return this.lazySelectedUids.Value;
            }
        }
        
        public bool ShiftKeyHeld {
            get {
                return this.lazyShiftKeyHeld.Value;
            }
        }
        
        /// <summary>
        /// The SurfaceContext wrapper is created on first read and disposed with this context.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext SurfaceContext {
            get {
                return this.lazySurfaceContext.Value;
            }
        }
        
        public float TapRadius {
            get {
                return this.lazyTapRadius.Value;
            }
        }
        
        public float TapRadiusSq {
            get {
                return this.lazyTapRadiusSq.Value;
            }
        }
        
        /// <summary>
        /// Wraps the native struct and sets up one lazy factory per field. No native getter runs
        /// here. Each factory captures the vtable `model` and the original `item` struct and calls
        /// its getter only when the property is first read.
        /// </summary>
        internal ToolStateContext(CodeGen.Av2foundationToolsToolStateContext__Internal item) {
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.Av2foundationToolsToolStateContext__Internal>(item);
            // The vtable is looked up once and captured by every factory below, so property reads
            // do not walk the namespace chain again.
            CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.ToolStateContextVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext;
            // Each factory checks isDisposed before touching native memory. A first read after
            // disposal therefore throws ObjectDisposedException. A value cached before disposal is
            // still returned afterwards, because Lazy does not run the factory again.
            this.lazyAllAnnotations = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Builds a new AnnotationSet around the handle that the native getter returns.
                // This is the object OnDispose later disposes.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet(model.Get_AllAnnotations(item));
            });
            this.lazyBeforeCreate = new System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal>>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Wrap turns the raw function struct into a disposable KotlinRef, which this
                // context then owns.
                return CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinFunction1__Internal>(model.Get_BeforeCreate(item));
            });
            this.lazyBodyHitTolerance = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Scalar getters return the value directly, with no wrapper to track.
                return model.Get_BodyHitTolerance(item);
            });
            this.lazyCalibrationContext = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext(model.Get_CalibrationContext(item));
            });
            this.lazyCanEditAnnotations = new System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal>>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinFunction1__Internal>(model.Get_CanEditAnnotations(item));
            });
            this.lazyCurrentUserUid = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // UnwrapStringAndDispose builds the managed string and frees the native string in
                // one step. That is why the string needs no cleanup in OnDispose.
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_CurrentUserUid(item));
            });
            this.lazyDisambiguateUids = new System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinArray__Internal>>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Array handles are wrapped the same way as the function handles, so OnDispose can
                // release them.
                return CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinArray__Internal>(model.Get_DisambiguateUids(item));
            });
            this.lazyHandleHitTolerance = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return model.Get_HandleHitTolerance(item);
            });
            this.lazyHandleSize = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return model.Get_HandleSize(item);
            });
            this.lazyPalette = new System.Lazy<Palette>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Palette is constructed from the raw native palette struct returned by the
                // getter.
                return new Palette(model.Get_Palette(item));
            });
            this.lazyScreenContext = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext(model.Get_ScreenContext(item));
            });
            this.lazySelectedAnnotations = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet(model.Get_SelectedAnnotations(item));
            });
            this.lazySelectedUids = new System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinArray__Internal>>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinArray__Internal>(model.Get_SelectedUids(item));
            });
            this.lazyShiftKeyHeld = new System.Lazy<bool>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return model.Get_ShiftKeyHeld(item);
            });
            this.lazySurfaceContext = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext(model.Get_SurfaceContext(item));
            });
            this.lazyTapRadius = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                return model.Get_TapRadius(item);
            });
            this.lazyTapRadiusSq = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Read from its own getter, as with every other scalar here. Nothing is derived in
                // C#.
                return model.Get_TapRadiusSq(item);
            });
        }
        
        /// <summary>
        /// Releases the main reference first, then every lazily created value that holds a native
        /// handle. The IsValueCreated checks keep disposal from running a factory just to dispose
        /// its result. Such a factory would call the native getter or throw. Floats, the bool and
        /// the string are left out because they hold nothing to release.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (this.lazyAllAnnotations.IsValueCreated) {
                // The null-conditional call covers a factory that produced null, for example when
                // a wrapper was built around a null result.
                this.lazyAllAnnotations.Value?.Dispose();
            }
            if (this.lazyBeforeCreate.IsValueCreated) {
                this.lazyBeforeCreate.Value?.Dispose();
            }
            if (this.lazyCalibrationContext.IsValueCreated) {
                this.lazyCalibrationContext.Value?.Dispose();
            }
            if (this.lazyCanEditAnnotations.IsValueCreated) {
                this.lazyCanEditAnnotations.Value?.Dispose();
            }
            if (this.lazyDisambiguateUids.IsValueCreated) {
                this.lazyDisambiguateUids.Value?.Dispose();
            }
            if (this.lazyPalette.IsValueCreated) {
                this.lazyPalette.Value?.Dispose();
            }
            if (this.lazyScreenContext.IsValueCreated) {
                this.lazyScreenContext.Value?.Dispose();
            }
            if (this.lazySelectedAnnotations.IsValueCreated) {
                this.lazySelectedAnnotations.Value?.Dispose();
            }
            if (this.lazySelectedUids.IsValueCreated) {
                this.lazySelectedUids.Value?.Dispose();
            }
            if (this.lazySurfaceContext.IsValueCreated) {
                this.lazySurfaceContext.Value?.Dispose();
            }
        }
        
        /// <summary>
        /// A disposed wrapper is never sent to the native side. It reports the base object text
        /// with a marker instead. Otherwise the native object's own text is used.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// A null argument counts as castable. TryCastFrom(null) then reaches FromPinned(null),
        /// which returns null instead of throwing. For non-null input, the native IsInstance check
        /// compares the object's handle against this type's descriptor.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.Type());
        }
        
        /// <summary>
        /// On success this returns a second wrapper with its own reference, built by FromPinned.
        /// The caller must dispose it separately from `other`. A failed check returns null.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext TryCastFrom(CodeGen.KotlinWrapper other) {
            if (DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.IsCastableFrom(other)) {
                return DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Null in gives null out. A non-null object of another type raises InvalidCastException
        /// naming its runtime type, so null is never returned for a real object.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext casted = DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.TryCastFrom(other);
            if (casted == null) {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to ToolStateContext", other.GetType()));
            }
            return casted;
        }
        
        /// <summary>
        /// Resolves the stable ref through the root GetObjectFromStableRef call. It then copies the
        /// pinned field into a fresh native struct, so the wrapper points at the object behind that
        /// stable ref.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext FromStableRef(nint stableRef) {
            CodeGen.Av2foundationToolsToolStateContext__Internal native = new CodeGen.Av2foundationToolsToolStateContext__Internal();
            native.pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned;
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext(native);
        }
        
        /// <summary>
        /// A null wrapper or a zero handle gives null. Otherwise the new wrapper's handle comes
        /// from PinnedExtensions.CreateNewRef, so it has its own pointer and OnDispose, apart from
        /// the source's.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            CodeGen.Av2foundationToolsToolStateContext__Internal native = new CodeGen.Av2foundationToolsToolStateContext__Internal();
            native.pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext(native);
        }
        
        /// <summary>
        /// Makes a second wrapper over the same native object through FromPinned. Each wrapper
        /// keeps its own lazy caches and must be disposed on its own.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext CreateNewRef() {
            return DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.FromPinned(this);
        }
        
        /// <summary>
        /// Passes the pointer.Ref of each wrapper argument to the native constructor. A null
        /// AnnotationSet, ScreenContext, SurfaceContext, CalibrationContext or Palette therefore
        /// throws NullReferenceException before any native call. Arrays, functions, the string and
        /// the scalars are passed through as they are.
        /// </summary>
        private static CodeGen.Av2foundationToolsToolStateContext__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet allAnnotations, CodeGen.KotlinArray__Internal selectedUids, CodeGen.KotlinArray__Internal disambiguateUids, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext calibrationContext, string currentUserUid, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.Palette palette, CodeGen.KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, bool shiftKeyHeld, CodeGen.KotlinFunction1__Internal canEditAnnotations) {
            CodeGen.Av2foundationToolsToolStateContext__Internal returnValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.ToolStateContext(allAnnotations.pointer.Ref, selectedUids, disambiguateUids, screenContext.pointer.Ref, surfaceContext.pointer.Ref, calibrationContext.pointer.Ref, currentUserUid, palette.pointer.Ref, beforeCreate, bodyHitTolerance, handleHitTolerance, handleSize, shiftKeyHeld, canEditAnnotations);
            return returnValue;
        }
        
        /// <summary>
        /// The chained call runs BuildNative first. The handle-taking constructor then wraps the
        /// result and sets up the lazy fields.
        /// </summary>
        internal ToolStateContext(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet allAnnotations, CodeGen.KotlinArray__Internal selectedUids, CodeGen.KotlinArray__Internal disambiguateUids, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext calibrationContext, string currentUserUid, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.Palette palette, CodeGen.KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, bool shiftKeyHeld, CodeGen.KotlinFunction1__Internal canEditAnnotations) : 
                this(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.BuildNative(allAnnotations, selectedUids, disambiguateUids, screenContext, surfaceContext, calibrationContext, currentUserUid, palette, beforeCreate, bodyHitTolerance, handleHitTolerance, handleSize, shiftKeyHeld, canEditAnnotations)) {
        }
        
        /// <summary>
        /// Fails on a disposed wrapper. Otherwise the native ApplyToPalette receives this object's
        /// Ref and the function, and its result is wrapped as a new context. This wrapper's cached
        /// values are not refreshed, and the caller owns the returned context.
        /// </summary>
        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext ApplyToPalette(CodeGen.KotlinFunction1__Internal func) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.ApplyToPalette(this.pointer.Ref, func));
        }
        
        /// <summary>
        /// Every field must be supplied, because nothing falls back to this object's current values
        /// on the C# side. The same null rule as BuildNative applies to the wrapper arguments, and
        /// the result is a new wrapper the caller must dispose.
        /// </summary>
        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet allAnnotations, CodeGen.KotlinArray__Internal selectedUids, CodeGen.KotlinArray__Internal disambiguateUids, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext calibrationContext, string currentUserUid, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.Palette palette, CodeGen.KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, bool shiftKeyHeld, CodeGen.KotlinFunction1__Internal canEditAnnotations) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.Copy(this.pointer.Ref, allAnnotations.pointer.Ref, selectedUids, disambiguateUids, screenContext.pointer.Ref, surfaceContext.pointer.Ref, calibrationContext.pointer.Ref, currentUserUid, palette.pointer.Ref, beforeCreate, bodyHitTolerance, handleHitTolerance, handleSize, shiftKeyHeld, canEditAnnotations));
        }
        
        /// <summary>
        /// Equality is decided on the native side against a raw Kotlin object. This method does not
        /// override object.Equals.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
            }
            bool returnValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.KotlinEquals(this.pointer.Ref, other);
            return returnValue;
        }
        
        /// <summary>
        /// The hash comes from the native object and is not wired into GetHashCode, so C#
        /// collections do not use it.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
            }
            int returnValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.KotlinHashCode(this.pointer.Ref);
            return returnValue;
        }
        
        /// <summary>
        /// Copies the native text into a managed string and frees the native one. ToString calls
        /// this while the wrapper is live.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
            }
            return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.KotlinToString(this.pointer.Ref));
        }
        
        public partial class ToolStateContextCompanion : CodeGen.KotlinWrapper {
            
            /// <summary>
            /// Owning reference to the companion object. Unlike the outer class, it is built with
            /// new KotlinRef directly rather than PinnedExtensions.Wrap.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationToolsToolStateContextCompanion__Internal> pointer;

            internal ToolStateContextCompanion(CodeGen.Av2foundationToolsToolStateContextCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationToolsToolStateContextCompanion__Internal>(item);
            }
            
            internal override nint GetPinned() {
                return this.pointer.Pinned;
            }
            
            /// <summary>
            /// Each instance fetches the companion from the native side through Instance() and owns
            /// its own reference to it, which OnDispose releases.
            /// </summary>
            public ToolStateContextCompanion() : 
                    this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.companion.Instance()) {
            }
            
            /// <summary>
            /// The companion caches nothing, so only its reference needs releasing.
            /// </summary>
            protected override void OnDispose() {
                this.pointer?.Dispose();
            }
            
            /// <summary>
            /// Never calls native code. A live companion reports the base object text, and a
            /// disposed one adds a marker first.
            /// </summary>
            public override string ToString() {
                if (this.isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            
            /// <summary>
            /// Same rule as the outer class: null counts as castable, and non-null input is checked
            /// against the companion's type descriptor.
            /// </summary>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.companion.Type());
            }
            
            public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion TryCastFrom(CodeGen.KotlinWrapper other) {
                if (DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion.IsCastableFrom(other)) {
                    return DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion.FromPinned(other);
                }
                return null;
            }
            
            /// <summary>
            /// Null in gives null out, and a non-companion object throws InvalidCastException
            /// naming its runtime type.
            /// </summary>
            public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion CastFrom(CodeGen.KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion casted = DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion.TryCastFrom(other);
                if (casted == null) {
                    throw new System.InvalidCastException(string.Format("Cannot cast from {0} to ToolStateContextCompanion", other.GetType()));
                }
                return casted;
            }
            
            /// <summary>
            /// Resolves the stable ref and copies its pinned field into a fresh companion struct.
            /// </summary>
            internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion FromStableRef(nint stableRef) {
                CodeGen.Av2foundationToolsToolStateContextCompanion__Internal native = new CodeGen.Av2foundationToolsToolStateContextCompanion__Internal();
                native.pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned;
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion(native);
            }
            
            /// <summary>
            /// A null wrapper or a zero handle gives null. Otherwise the result has its own
            /// reference and must be disposed separately.
            /// </summary>
            internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                    return null;
                }
                CodeGen.Av2foundationToolsToolStateContextCompanion__Internal native = new CodeGen.Av2foundationToolsToolStateContextCompanion__Internal();
                native.pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned);
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion(native);
            }
            
            /// <summary>
            /// Second companion wrapper over the same native object, disposed independently.
            /// </summary>
            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion CreateNewRef() {
                return DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext.ToolStateContextCompanion.FromPinned(this);
            }
            
            /// <summary>
            ///  Initializes a ToolStateContext in Swift by mapping back to Kotlin types.
            ///  
            ///  Avoiding overloading `create` since Swift doesn't understand that `List<String>?`
            ///  and `Set<String>?` map to the same type since both map to `NSArray! *`; in other
            ///  words it doesn't differentiate on nullability when generating its Swift API.
            ///  
            ///  The caller must be sure to handle the created object's disposal
            ///  as needed based on the object's context.
            /// </summary>
            internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext IOSCreate(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationSet allAnnotations, System.Collections.Generic.IList<string> selectedUids, System.Collections.Generic.IList<string> disambiguateUids, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext calibrationContext, string currentUserUid, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.Palette palette, CodeGen.KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, bool shiftKeyHeld, CodeGen.KotlinFunction1__Internal canEditAnnotations) {
                // The message names ToolStateContext even though this check guards the companion
                // wrapper.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ToolStateContext", "Accessing disposed object");
                }
                // Converts each C# string through StringExtensions.ToKotlinNullable into a Kotlin
                // list. The using block disposes that list reference once the native call has
                // returned.
                using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> converted = CodeGen.CollectionExtensions.ToKotlin<string, CodeGen.KotlinAny__Internal>(selectedUids, (selectedUids_item) => (CodeGen.StringExtensions.ToKotlinNullable(selectedUids_item), true))) {
                    // Second list, built in the same way for the disambiguate uids. It is nested
                    // so both lists stay alive until the native create call completes.
                    using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> converted0 = CodeGen.CollectionExtensions.ToKotlin<string, CodeGen.KotlinAny__Internal>(disambiguateUids, (disambiguateUids_item) => (CodeGen.StringExtensions.ToKotlinNullable(disambiguateUids_item), true))) {
                        // The native IOSCreate receives the companion's Ref, the converted list
                        // refs and the wrappers' refs. A null wrapper argument throws
                        // NullReferenceException here, after both lists have been converted and
                        // before the native call.
                        return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools.ToolStateContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolStateContext.companion.IOSCreate(this.pointer.Ref, allAnnotations.pointer.Ref, converted.Ref, converted0.Ref, screenContext.pointer.Ref, surfaceContext.pointer.Ref, calibrationContext.pointer.Ref, currentUserUid, palette.pointer.Ref, beforeCreate, bodyHitTolerance, handleHitTolerance, handleSize, shiftKeyHeld, canEditAnnotations));
                    }
                }
            }
        }
    }
}
