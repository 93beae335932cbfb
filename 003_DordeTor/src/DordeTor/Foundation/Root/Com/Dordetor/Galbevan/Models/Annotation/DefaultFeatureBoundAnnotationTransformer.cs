/*
 * Wraps a native transformer that decides whether an annotation action can be performed and
 * rewrites annotations, forwarding each call through Lib.instance to the native
 * defaultFeatureBoundAnnotationTransformer entry points. The public constructor creates a fresh
 * native instance through BuildNative, while FromPinned and FromStableRef wrap an existing one,
 * and all of them end in the internal constructor that stores the handle. Every instance method
 * checks isDisposed first, so calls are valid only before disposal releases the handle.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using System;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    /// <summary>
    /// DefaultFeatureBoundAnnotationTransformer
    /// </summary>
    public partial class DefaultFeatureBoundAnnotationTransformer : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native transformer; each method passes pointer.Ref to the native call, and
        /// GetPinned exposes its address for the type check in IsCastableFrom.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal> pointer;

        internal DefaultFeatureBoundAnnotationTransformer(ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal item)
        {
            // This wrapper keeps the handle built from item and releases it in OnDispose.
            pointer = new KotlinRef<ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        public override String ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            // No native string conversion here, so a live object prints the managed default type
            // name.
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null)
            // and yields null instead of throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.defaultFeatureBoundAnnotationTransformer.Type());
        }
        public static DefaultFeatureBoundAnnotationTransformer? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        public static DefaultFeatureBoundAnnotationTransformer? CastFrom(KotlinWrapper other)
        {
            if(other == null)
            {
                return null;
            }
            
            var result = TryCastFrom(other);
            // Reached only for a non-null wrapper whose native object fails the type check.
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to DefaultFeatureBoundAnnotationTransformer");
            return result;
        }
        internal static DefaultFeatureBoundAnnotationTransformer FromStableRef(IntPtr stableRef) => new DefaultFeatureBoundAnnotationTransformer(new ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal { pinned= (Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)).pinned});
        /// <summary>
        /// Yields null for a null wrapper or a zero address; otherwise the new wrapper holds the
        /// reference from kotlinPinned.CreateNewRef() rather than the source's pointer field.
        /// </summary>
        internal static DefaultFeatureBoundAnnotationTransformer? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new DefaultFeatureBoundAnnotationTransformer(new ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal { pinned = kotlinPinned.CreateNewRef() });
        public DefaultFeatureBoundAnnotationTransformer? CreateNewRef()
        {
            return FromPinned(this);
        }
        static ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.defaultFeatureBoundAnnotationTransformer.DefaultFeatureBoundAnnotationTransformer();
        }
        /// <summary>
        /// DefaultFeatureBoundAnnotationTransformer
        /// </summary>
        public DefaultFeatureBoundAnnotationTransformer() : this(BuildNative())
        {
        }
        /// <summary>
        /// The converted action lives in a using scope, so it is disposed right after the native
        /// call returns; annotation is dereferenced directly and must be non-null.
        /// </summary>
        public System.Boolean CanPerform(DordeTor.Foundation.Models.AnnotationAction action, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(DefaultFeatureBoundAnnotationTransformer), "Accessing disposed object");
            using var __action = DordeTor.Foundation.Models.EnumConverters.ToNative(action);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.defaultFeatureBoundAnnotationTransformer.CanPerform(pointer.Ref, __action.Ref, annotation.pointer.Ref);
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(DefaultFeatureBoundAnnotationTransformer), "Accessing disposed object");
            // A zero address from the native side becomes null, so callers must allow a null
            // result even though the return type is not marked nullable.
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation _result; Av2foundationAnnotationsIxnorenAnnotation__Internal _resultPointer = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.defaultFeatureBoundAnnotationTransformer.Transform(pointer.Ref, annotation.pointer.Ref); if (_resultPointer.pinned != IntPtr.Zero) { _result = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(_resultPointer); } else { _result = null; }
            return _result;
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation Transform_(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation, FeatureBoundTransformationContext context)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(DefaultFeatureBoundAnnotationTransformer), "Accessing disposed object");
            // Same flow as Transform with context passed as well; both annotation and context are
            // dereferenced and must be non-null, and a zero result again maps to null.
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation _result; Av2foundationAnnotationsIxnorenAnnotation__Internal _resultPointer = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.defaultFeatureBoundAnnotationTransformer.Transform_(pointer.Ref, annotation.pointer.Ref, context.pointer.Ref); if (_resultPointer.pinned != IntPtr.Zero) { _result = new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(_resultPointer); } else { _result = null; }
            return _result;
        }
    }
}
