/*
 * Wraps a native annotation transformer that is built around an AnnotationPermissionsProvider. It
 * can check whether an action may be done on an annotation. It can also turn one annotation into
 * another, with or without a FeatureBoundTransformationContext. Each method checks for disposal,
 * passes its arguments' native references along with the stored handle, and wraps the native
 * result. A transform that returns a zero pointer yields null.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.Permissions
{
    public partial class PermissionsAnnotationTransformer : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native transformer. Every call passes pointer.Ref, and OnDispose releases
        /// it.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal> pointer;

        internal PermissionsAnnotationTransformer(ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal item)
        {
            pointer = new KotlinRef<ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal>(item);
        }

        /// <summary>
        /// The provider must be a non-null AnnotationPermissionsProvider wrapper. Only its native
        /// reference is passed, and this class keeps no managed reference to it.
        /// </summary>
        public PermissionsAnnotationTransformer(AnnotationPermissionsProvider permissionsProvider)
            : this(BuildNative(permissionsProvider))
        {
        }

        internal override System.IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable. Any other object is tested by the native IsInstance check
            // against the transformer type.
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.permissionsAnnotationTransformer.Type.Invoke());
        }

        public static PermissionsAnnotationTransformer TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null input gives null output. A non-null object that fails the native type check, or
        /// whose pinned pointer is zero, throws InvalidCastException.
        /// </summary>
        public static PermissionsAnnotationTransformer CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to PermissionsAnnotationTransformer", other.GetType()));
            }
            return cast;
        }

        internal static PermissionsAnnotationTransformer FromStableRef(System.IntPtr stableRef)
        {
            return new PermissionsAnnotationTransformer(new ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper holds
        /// its own reference from PinnedExtensions.CreateNewRef, released by its own Dispose.
        /// </summary>
        internal static PermissionsAnnotationTransformer FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new PermissionsAnnotationTransformer(new ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        public PermissionsAnnotationTransformer CreateNewRef()
        {
            return FromPinned(this);
        }

        private static ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal BuildNative(AnnotationPermissionsProvider permissionsProvider)
        {
            // The static helper lets the public constructor pass a finished native struct to the
            // internal constructor through its initializer.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.permissionsAnnotationTransformer.PermissionsAnnotationTransformer.Invoke(permissionsProvider.pointer.Ref);
        }

        /// <summary>
        /// Works like the provider's CanPerform. The action becomes a native enum reference that is
        /// disposed on return, and annotation must not be null.
        /// </summary>
        public bool CanPerform(AnnotationAction action, IxnorenAnnotation annotation)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("PermissionsAnnotationTransformer", "Accessing disposed object")) : 0;

            using var actionRef = EnumConverters.ToNative(action);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.permissionsAnnotationTransformer.CanPerform.Invoke(pointer.Ref, actionRef.Ref, annotation.pointer.Ref);
        }

        /// <summary>
        /// Returns a new IxnorenAnnotation wrapper over the native result, which the caller owns.
        /// If the native side returns a zero pointer, the result is null. The input annotation
        /// wrapper is not disposed here.
        /// </summary>
        public IxnorenAnnotation Transform(IxnorenAnnotation annotation)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("PermissionsAnnotationTransformer", "Accessing disposed object")) : 0;

            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.permissionsAnnotationTransformer.Transform.Invoke(pointer.Ref, annotation.pointer.Ref);
            return result.pinned != System.IntPtr.Zero ? new IxnorenAnnotation(result) : null;
        }

        /// <summary>
        /// Same as Transform, but it also passes the context's native reference, so context must
        /// not be null either. A zero native result again gives null.
        /// </summary>
        public IxnorenAnnotation Transform_(IxnorenAnnotation annotation, FeatureBoundTransformationContext context)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("PermissionsAnnotationTransformer", "Accessing disposed object")) : 0;

            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.permissionsAnnotationTransformer.Transform_.Invoke(pointer.Ref, annotation.pointer.Ref, context.pointer.Ref);
            return result.pinned != System.IntPtr.Zero ? new IxnorenAnnotation(result) : null;
        }
    }
}
