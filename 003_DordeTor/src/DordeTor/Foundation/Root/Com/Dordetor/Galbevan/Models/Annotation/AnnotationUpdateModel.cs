/*
 * Wraps a native annotation update record so that managed code can read its fields and build new
 * ones. A wrapper comes either from an existing native handle (the internal constructor,
 * FromPinned or FromStableRef) or from managed values through BuildNative, which converts each
 * argument and calls the native constructor. Each field is fetched from the native side on its
 * first read and then cached in a Lazy. OnDispose releases the handle and any wrapper-typed fields
 * that were already read. The nested companion wraps a separate native object whose Create builds
 * an update from a uid, a meta and a transform.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation {
    public  partial class AnnotationUpdateModel: CodeGen.KotlinWrapper {
        /// <summary>
        /// This is the handle owned by this wrapper. GetPinned exposes its raw pointer for the type
        /// checks and the new-reference calls used by the cast helpers.
        /// </summary>
        internal  new readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUpdateModel__Internal> pointer;
        internal   override System.IntPtr GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// There is one cache per property. Each factory runs once and checks disposal only on that
        /// first run, so a value read before Dispose is still returned from the cache afterwards.
        /// </summary>
        private readonly Lazy<bool? /* Boolean? */> lazyIsPublished;
        private readonly Lazy<string /* String */> lazyLock;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta?> lazyMeta;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix?> lazyTransform;
        private readonly Lazy<DordeTor.Foundation.Models.IxnorenType? /* Av2foundation.IxnorenType? */> lazyType;
        private readonly Lazy<AnnotationUid /* ModelsAnnotation.AnnotationUid */> lazyUid;
        private readonly Lazy<double? /* Double? */> lazyZ;
        /// <summary>
        /// PinnedExtensions.Wrap takes ownership of the native struct. The factories below capture
        /// the raw item rather than this.pointer, and model is the native accessor table that every
        /// getter shares.
        /// </summary>
        internal AnnotationUpdateModel(CodeGen.ModelsAnnotationAnnotationUpdateModel__Internal item): base() {
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsAnnotationAnnotationUpdateModel__Internal>(item);

            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel;

            lazyIsPublished = new Lazy<bool? /* Boolean? */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                // The native getter returns a boxed nullable. It is wrapped so that the using
                // block releases it after conversion, and a native null becomes a managed null.
                using (var result = CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinBoolean__Internal>(model.Get_IsPublished(item))) { return CodeGen.PrimitiveExtensions.ToNullableBoolean(CodeGen.PinnedExtensions.AsAny(result)); }
            });

            lazyLock = new Lazy<string /* String */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                // The native string handle is converted and released in one call, so the cached
                // value holds nothing native.
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Lock(item));
            });

            lazyMeta = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta?>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                // A zero pinned pointer means the native field is null, so null is cached instead
                // of a wrapper around nothing. A non-zero result becomes a Meta wrapper that this
                // object disposes later.
                var result = model.Get_Meta(item); return (result.pinned != System.IntPtr.Zero) ? /* Av2foundation.Meta */new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta(result) : default(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta?);
            });

            lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix?>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                // This follows the same zero-pointer rule as Meta: null is cached for zero, and
                // otherwise this object owns the Matrix wrapper until OnDispose.
                var result = model.Get_Transform(item); return (result.pinned != System.IntPtr.Zero) ? /* Av2foundation.Geometry.Matrix */new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(result) : default(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix?);
            });

            lazyType = new Lazy<DordeTor.Foundation.Models.IxnorenType? /* Av2foundation.IxnorenType? */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                // The native enum handle is converted to a nullable managed enum and disposed in
                // the same call.
                return EnumConverters.ToManagedNullableAndDispose(model.Get_Type(item));
            });

            lazyUid = new Lazy<AnnotationUid /* ModelsAnnotation.AnnotationUid */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                
                // There is no zero check here, unlike Meta and Transform, so a wrapper is always
                // built. OnDispose releases it if it was read.
                return /* ModelsAnnotation.AnnotationUid */new AnnotationUid(model.Get_Uid(item));
            });

            lazyZ = new Lazy<double? /* Double? */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
                // This works the same way as IsPublished: the boxed native double is released by
                // the using block after it is converted to double?.
                using (var result = CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinDouble__Internal>(model.Get_Z(item))) { return CodeGen.PrimitiveExtensions.ToNullableDouble(CodeGen.PinnedExtensions.AsAny(result)); }
            });

        }

        /// <summary>
        /// Each property reads through its lazy, so the first access makes the native call and may
        /// throw ObjectDisposedException. Later accesses return the cached value.
        /// </summary>
        public /* add: val */ bool? /* props-field: Boolean? */ IsPublished => this.lazyIsPublished.Value;

        public /* add: val */ string /* props-field: String */ Lock => this.lazyLock.Value;

        public /* add: val */ DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta? /* props-field: Av2foundation.Meta? */ Meta => this.lazyMeta.Value;

        public /* add: val */ DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix? /* props-field: Av2foundation.Geometry.Matrix? */ Transform => this.lazyTransform.Value;

        public /* add: val */ DordeTor.Foundation.Models.IxnorenType? /* props-field: Av2foundation.IxnorenType? */ Type => this.lazyType.Value;

        public /* add: val */ AnnotationUid /* props-field: ModelsAnnotation.AnnotationUid */ Uid => this.lazyUid.Value;

        public /* add: val */ double? /* props-field: Double? */ Z => this.lazyZ.Value;

        #region Dispose pattern
        
        /// <summary>
        /// The handle is released first, then only the wrapper-valued fields. The IsValueCreated
        /// checks keep disposal from running an unread factory, which would make a native call only
        /// to dispose its result. IsPublished, Lock, Type and Z hold plain managed values and need
        /// no release.
        /// </summary>
        protected   override void OnDispose() {
            this.pointer?.Dispose();
            
            
            
            if(this.lazyMeta.IsValueCreated) {
                this.lazyMeta.Value?.Dispose(); // KotlinWrapper<Meta>?
            }
            
            if(this.lazyTransform.IsValueCreated) {
                this.lazyTransform.Value?.Dispose(); // KotlinWrapper<Matrix>?
            }
            
            
            if(this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose(); // KotlinWrapper<AnnotationUid>
            }
            
            
            
            
            
        }
        
        public  override string ToString() {
            // No native call is made here. A disposed wrapper gets a prefix so it can be told
            // apart from a live one.
            if(this.isDisposed) return "[Disposed!] "+base.ToString();
            
            return base.ToString();
        }
        
        #endregion
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes to FromPinned(null) and yields null.
        /// Otherwise the native side checks the pinned object against this type's native type
        /// descriptor.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel.Type());
        }
        
        public static new AnnotationUpdateModel? /* */ TryCastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            return IsCastableFrom(other) ? AnnotationUpdateModel.FromPinned(other) : null;
        }
        
        /// <summary>
        /// Null in gives null out. A non-null object of another native type makes TryCastFrom
        /// return null, and that is turned into an InvalidCastException naming the source's managed
        /// type.
        /// </summary>
        public static new AnnotationUpdateModel? /* */ CastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            if (other == null) return default(AnnotationUpdateModel?);
            var result = AnnotationUpdateModel.TryCastFrom(other);
            return result ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationUpdateModel)}");
        }
        /// <summary>
        /// Resolves the stable reference to a live native object and wraps its pinned pointer
        /// directly, without taking a new reference.
        /// </summary>
        internal static AnnotationUpdateModel FromStableRef(System.IntPtr stableRef) {
            return new AnnotationUpdateModel(new CodeGen.ModelsAnnotationAnnotationUpdateModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>
        /// A null source or a zero pointer gives null. Otherwise a fresh native reference is taken
        /// through PinnedExtensions.CreateNewRef, so the result holds its own handle rather than
        /// the source's.
        /// </summary>
        internal static AnnotationUpdateModel? /* ModelsAnnotation.AnnotationUpdateModel? */ FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new AnnotationUpdateModel(new CodeGen.ModelsAnnotationAnnotationUpdateModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
        }

        /// <summary>
        /// Returns a second wrapper over the same native object, holding its own reference, by
        /// going through FromPinned.
        /// </summary>
        public AnnotationUpdateModel? /* ModelsAnnotation.AnnotationUpdateModel? */ CreateNewRef() {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Converts each argument for the native constructor. type, z and isPublished become
        /// temporary native values that the nested usings release once the constructor returns.
        /// meta and transform lend their existing handles, and a null one is replaced by an empty
        /// reference. lock is passed as a plain string. uid is dereferenced without a check, so a
        /// null uid throws NullReferenceException.
        /// </summary>
        private static CodeGen.ModelsAnnotationAnnotationUpdateModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid /* ModelsAnnotation.AnnotationUid */ uid, DordeTor.Foundation.Models.IxnorenType? /* Av2foundation.IxnorenType? */ type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta /* Av2foundation.Meta */ meta, double? /* Double? */ z, bool? /* Boolean? */ isPublished, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix /* Av2foundation.Geometry.Matrix */ transform, string? /* String? */ @lock) {
        using (var type1 = EnumConverters.ToNative(type)) {
        using (var zAsNative = CodeGen.PrimitiveExtensions.ToKotlinNullable(z)) {
        using (var isPublishedAsNative = CodeGen.PrimitiveExtensions.ToKotlinNullable(isPublished)) {
        var metaAsNative = meta?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMeta__Internal>();
        var transform1 = transform?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationGeometryMatrix__Internal>();
        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel.AnnotationUpdateModel(uid.pointer.Ref, type1.Ref, metaAsNative.Ref, zAsNative.Ref, isPublishedAsNative.Ref, transform1.Ref, @lock);
        }}}}
        /// <summary>
        /// The native object is built first and then handed to the internal constructor. The result
        /// therefore owns a new handle and reads its fields lazily, like any wrapped object.
        /// </summary>
        public AnnotationUpdateModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid /* ModelsAnnotation.AnnotationUid */ uid, DordeTor.Foundation.Models.IxnorenType? /* Av2foundation.IxnorenType? */ type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta /* Av2foundation.Meta */ meta, double? /* Double? */ z, bool? /* Boolean? */ isPublished, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix /* Av2foundation.Geometry.Matrix */ transform, string? /* String? */ @lock): this(BuildNative(uid, type, meta, z, isPublished, transform, @lock)) { }
        /// <summary>
        /// Asks the native side on every call. Unlike the properties, the answer is not cached.
        /// </summary>
        public bool /* Boolean */ IsEmpty() {
            if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel.IsEmpty(this.pointer.Ref);
        }
        public  partial class AnnotationUpdateModelCompanion: CodeGen.KotlinWrapper {
            /// <summary>
            /// This handle belongs to the native companion object. It is wrapped with a plain
            /// KotlinRef, and the companion has no lazy fields.
            /// </summary>
            internal  new readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUpdateModelCompanion__Internal> pointer;

            internal AnnotationUpdateModelCompanion(CodeGen.ModelsAnnotationAnnotationUpdateModelCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUpdateModelCompanion__Internal>(item);
            }
            internal   override System.IntPtr GetPinned() => this.pointer.Pinned;

            /// <summary>
            /// Wraps the handle returned by the native companion Instance call.
            /// </summary>
            public AnnotationUpdateModelCompanion(): this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel.companion.Instance()) { }

            #region Dispose pattern
            
            /// <summary>
            /// Only the handle needs releasing, because the companion caches nothing.
            /// </summary>
            protected   override void OnDispose() {
                this.pointer?.Dispose();
            }
            
            public  override string ToString() {
                if(this.isDisposed) return "[Disposed!] "+base.ToString();
                
                return base.ToString();
            }
            
            #endregion
            
            /// <summary>
            /// Uses the same null-is-castable rule as the outer type, checked against the
            /// companion's native type.
            /// </summary>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel.companion.Type());
            }
            
            public static new AnnotationUpdateModel.AnnotationUpdateModelCompanion? /* companion */ TryCastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
                return IsCastableFrom(other) ? AnnotationUpdateModel.AnnotationUpdateModelCompanion.FromPinned(other) : null;
            }
            
            public static new AnnotationUpdateModel.AnnotationUpdateModelCompanion? /* companion */ CastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
                if (other == null) return default(AnnotationUpdateModel.AnnotationUpdateModelCompanion?);
                var result = AnnotationUpdateModel.AnnotationUpdateModelCompanion.TryCastFrom(other);
                return result ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationUpdateModelCompanion)}");
            }
            internal static AnnotationUpdateModel.AnnotationUpdateModelCompanion FromStableRef(System.IntPtr stableRef) {
                return new AnnotationUpdateModel.AnnotationUpdateModelCompanion(new CodeGen.ModelsAnnotationAnnotationUpdateModelCompanion__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            internal static AnnotationUpdateModel.AnnotationUpdateModelCompanion? /* ModelsAnnotation.AnnotationUpdateModel.AnnotationUpdateModelCompanion? */ FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new AnnotationUpdateModel.AnnotationUpdateModelCompanion(new CodeGen.ModelsAnnotationAnnotationUpdateModelCompanion__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
            }

            public AnnotationUpdateModel.AnnotationUpdateModelCompanion? /* ModelsAnnotation.AnnotationUpdateModel.AnnotationUpdateModelCompanion? */ CreateNewRef() {
                return FromPinned(this);
            }
        
            /// <summary>
            /// Throws if the companion was disposed. A null meta or transform is replaced by an
            /// empty reference, while uid is dereferenced without a check. The native result is
            /// always wrapped in a new AnnotationUpdateModel, so this never returns null, and the
            /// caller must dispose it.
            /// </summary>
            public AnnotationUpdateModel? /* ModelsAnnotation.AnnotationUpdateModel? */ Create(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid /* ModelsAnnotation.AnnotationUid */ uid, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta /* Av2foundation.Meta */ meta, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix /* Av2foundation.Geometry.Matrix */ transform) { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUpdateModel), "Accessing disposed object");
            var metaAsNative = meta?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMeta__Internal>();
            var transform1 = transform?.pointer ?? new CodeGen.KotlinRef<CodeGen.Av2foundationGeometryMatrix__Internal>();
            return new AnnotationUpdateModel((CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUpdateModel.companion.Create(this.pointer.Ref, uid.pointer.Ref, metaAsNative.Ref, transform1.Ref)));
            }
        }
    }
}
