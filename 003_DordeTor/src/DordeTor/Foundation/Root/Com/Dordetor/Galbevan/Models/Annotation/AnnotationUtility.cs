/*
 * Wraps a native annotation utility object and its companion. The companion's methods convert
 * annotation metadata between JSON text, Meta wrappers and MetaJson wrappers for a given
 * annotation type. The outer object only carries a handle; it can be created through the native
 * constructor, a stable reference or another wrapper. The conversion work sits on the companion,
 * where each method checks disposal, turns the managed type enum into a temporary native value
 * that is released after the call, and wraps the handle that comes back.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation {
    public  partial class AnnotationUtility: CodeGen.KotlinWrapper {
        /// <summary>
        /// This is the handle owned by this wrapper. It is built with a plain KotlinRef rather than
        /// PinnedExtensions.Wrap, and GetPinned exposes its raw pointer.
        /// </summary>
        internal  new readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUtility__Internal> pointer;

        internal AnnotationUtility(CodeGen.ModelsAnnotationAnnotationUtility__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUtility__Internal>(item);
        }
        internal   override System.IntPtr GetPinned() => this.pointer.Pinned;

        #region Dispose pattern
        
        /// <summary>
        /// Only the handle is released, because the utility holds nothing else.
        /// </summary>
        protected   override void OnDispose() {
            this.pointer?.Dispose();
        }
        
        public  override string ToString() {
            // No native call is made here. Disposed wrappers get a prefix so they can be told
            // apart.
            if(this.isDisposed) return "[Disposed!] "+base.ToString();
            
            return base.ToString();
        }
        
        #endregion
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null through FromPinned. A
        /// non-null wrapper is checked against the utility's native type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.Type());
        }
        
        public static new AnnotationUtility? /* */ TryCastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            return IsCastableFrom(other) ? AnnotationUtility.FromPinned(other) : null;
        }
        
        /// <summary>
        /// Null stays null, and a wrapper of another native type leads to an InvalidCastException
        /// naming its managed type.
        /// </summary>
        public static new AnnotationUtility? /* */ CastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            if (other == null) return default(AnnotationUtility?);
            var result = AnnotationUtility.TryCastFrom(other);
            return result ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationUtility)}");
        }
        /// <summary>
        /// Wraps the live object behind a stable reference without taking a new reference.
        /// </summary>
        internal static AnnotationUtility FromStableRef(System.IntPtr stableRef) {
            return new AnnotationUtility(new CodeGen.ModelsAnnotationAnnotationUtility__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>
        /// A null source or a zero pointer gives null. Otherwise the result is a new wrapper
        /// holding its own fresh reference.
        /// </summary>
        internal static AnnotationUtility? /* ModelsAnnotation.AnnotationUtility? */ FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new AnnotationUtility(new CodeGen.ModelsAnnotationAnnotationUtility__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
        }

        public AnnotationUtility? /* ModelsAnnotation.AnnotationUtility? */ CreateNewRef() {
            return FromPinned(this);
        }
        
        /// <summary>
        /// The native constructor takes no arguments, so each public construction makes a new
        /// native utility object.
        /// </summary>
        private static CodeGen.ModelsAnnotationAnnotationUtility__Internal BuildNative() { 
        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.AnnotationUtility();
        }
        public AnnotationUtility(): this(BuildNative()) { }
        public  partial class AnnotationUtilityCompanion: CodeGen.KotlinWrapper {
            /// <summary>
            /// This handle belongs to the native companion, which carries the conversion methods
            /// below.
            /// </summary>
            internal  new readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUtilityCompanion__Internal> pointer;

            internal AnnotationUtilityCompanion(CodeGen.ModelsAnnotationAnnotationUtilityCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationAnnotationUtilityCompanion__Internal>(item);
            }
            internal   override System.IntPtr GetPinned() => this.pointer.Pinned;

            /// <summary>
            /// Wraps the handle returned by the native companion Instance call.
            /// </summary>
            public AnnotationUtilityCompanion(): this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.companion.Instance()) { }

            #region Dispose pattern
            
            protected   override void OnDispose() {
                this.pointer?.Dispose();
            }
            
            public  override string ToString() {
                if(this.isDisposed) return "[Disposed!] "+base.ToString();
                
                return base.ToString();
            }
            
            #endregion
            
            /// <summary>
            /// Uses the same null-is-castable rule, checked against the companion's native type.
            /// </summary>
            public static bool IsCastableFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.companion.Type());
            }
            
            public static new AnnotationUtility.AnnotationUtilityCompanion? /* companion */ TryCastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
                return IsCastableFrom(other) ? AnnotationUtility.AnnotationUtilityCompanion.FromPinned(other) : null;
            }
            
            /// <summary>
            /// Null stays null, and a non-null wrapper of another native type throws
            /// InvalidCastException.
            /// </summary>
            public static new AnnotationUtility.AnnotationUtilityCompanion? /* companion */ CastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
                if (other == null) return default(AnnotationUtility.AnnotationUtilityCompanion?);
                var result = AnnotationUtility.AnnotationUtilityCompanion.TryCastFrom(other);
                return result ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationUtilityCompanion)}");
            }
            internal static AnnotationUtility.AnnotationUtilityCompanion FromStableRef(System.IntPtr stableRef) {
                return new AnnotationUtility.AnnotationUtilityCompanion(new CodeGen.ModelsAnnotationAnnotationUtilityCompanion__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            internal static AnnotationUtility.AnnotationUtilityCompanion? /* ModelsAnnotation.AnnotationUtility.AnnotationUtilityCompanion? */ FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new AnnotationUtility.AnnotationUtilityCompanion(new CodeGen.ModelsAnnotationAnnotationUtilityCompanion__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
            }

            public AnnotationUtility.AnnotationUtilityCompanion? /* ModelsAnnotation.AnnotationUtility.AnnotationUtilityCompanion? */ CreateNewRef() {
                return FromPinned(this);
            }
        
            /// <summary>
            /// type becomes a temporary native value that is released when the using block ends.
            /// metaString may be null and is passed on unchanged. A zero pointer coming back is
            /// returned as null. Otherwise the new Meta wrapper is not kept here, so disposing it
            /// is left to the caller.
            /// </summary>
            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta? /* Av2foundation.Meta? */ MetaFromJson(DordeTor.Foundation.Models.IxnorenType /* Av2foundation.IxnorenType */ type, string? /* String? */ metaString) { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUtility), "Accessing disposed object"); using (var type1 = EnumConverters.ToNative(type)) {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.companion.MetaFromJson(this.pointer.Ref, type1.Ref, metaString); return (result.pinned != System.IntPtr.Zero) ? /* Av2foundation.Meta */new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta(result) : default(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta?); }}
            /// <summary>
            /// Like MetaFromJson, a zero native result comes back as null instead of a wrapper
            /// over nothing.
            /// </summary>
            public MetaJson? /* ModelsAnnotation.MetaJson? */ MetaJsonFromJson(DordeTor.Foundation.Models.IxnorenType /* Av2foundation.IxnorenType */ type, string? /* String? */ metaString) { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUtility), "Accessing disposed object"); using (var type1 = EnumConverters.ToNative(type)) {
            // The native type value is released only after the result has been checked and
            // wrapped, so it stays alive for the whole native call.
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.companion.MetaJsonFromJson(this.pointer.Ref, type1.Ref, metaString); return (result.pinned != System.IntPtr.Zero) ? new MetaJson(result) : default(MetaJson?);
            }}
            /// <summary>
            /// meta is dereferenced without a check, so a null meta throws NullReferenceException
            /// after the type conversion and before the native call. Its handle is lent, not
            /// released. The result gets no zero check, so a MetaJson wrapper is always returned.
            /// </summary>
            public MetaJson? /* ModelsAnnotation.MetaJson? */ MetaJsonFromMeta(DordeTor.Foundation.Models.IxnorenType /* Av2foundation.IxnorenType */ type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta /* Av2foundation.Meta */ meta) { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(AnnotationUtility), "Accessing disposed object"); using (var type1 = EnumConverters.ToNative(type)) {
            return new MetaJson((CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationUtility.companion.MetaJsonFromMeta(this.pointer.Ref, type1.Ref, meta.pointer.Ref)));
            }}
        }
    }
}
