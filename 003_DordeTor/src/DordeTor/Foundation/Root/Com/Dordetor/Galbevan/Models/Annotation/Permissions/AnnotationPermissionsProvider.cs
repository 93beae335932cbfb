/*
 * Wraps a native annotation permissions provider that answers two questions. One is whether an
 * action may be done on a given annotation, and the other is whether the current user may do an
 * action at all. Each query checks for disposal and converts the managed AnnotationAction into a
 * native enum reference used only for that call. It then returns the native answer as a bool.
 * PermissionsAnnotationTransformer requires this wrapper type in its constructor.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.Permissions
{
    public partial class AnnotationPermissionsProvider : KotlinWrapper
    {
        /// <summary>
        /// Created with new KotlinRef. Every query passes pointer.Ref, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal> pointer;

        internal AnnotationPermissionsProvider(ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal item)
        {
            pointer = new KotlinRef<ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal>(item);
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
            // True for null, so CastFrom and TryCastFrom both turn null input into a null result.
            // For any other object the answer comes from the native IsInstance check against this
            // type.
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationPermissionsProvider.Type.Invoke());
        }

        public static AnnotationPermissionsProvider TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static AnnotationPermissionsProvider CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to AnnotationPermissionsProvider", other.GetType()));
            }
            return cast;
        }

        internal static AnnotationPermissionsProvider FromStableRef(System.IntPtr stableRef)
        {
            return new AnnotationPermissionsProvider(new ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper holds
        /// its own reference from PinnedExtensions.CreateNewRef.
        /// </summary>
        internal static AnnotationPermissionsProvider FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new AnnotationPermissionsProvider(new ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        public AnnotationPermissionsProvider CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// annotation must not be null, since its pointer is read directly. actionRef is disposed
        /// when the method returns, after the native call has used it.
        /// </summary>
        public bool CanPerform(AnnotationAction action, IxnorenAnnotation annotation)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("AnnotationPermissionsProvider", "Accessing disposed object")) : 0;

            using var actionRef = EnumConverters.ToNative(action);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationPermissionsProvider.CanPerform.Invoke(pointer.Ref, actionRef.Ref, annotation.pointer.Ref);
        }

        /// <summary>
        /// Unlike CanPerform, no annotation is passed. The answer depends only on the action and
        /// this provider's native object.
        /// </summary>
        public bool UserCanPerform(AnnotationAction action)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("AnnotationPermissionsProvider", "Accessing disposed object")) : 0;

            using var actionRef = EnumConverters.ToNative(action);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationPermissionsProvider.UserCanPerform.Invoke(pointer.Ref, actionRef.Ref);
        }

    }
}
