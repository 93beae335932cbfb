/*
 * Creates and wraps a native permissions provider built from a global object repository, a project
 * object repository and a current user id string. It exposes the same two permission queries as
 * AnnotationPermissionsProvider. The class derives from KotlinWrapper, not from
 * AnnotationPermissionsProvider. Where that type is required, such as the
 * PermissionsAnnotationTransformer constructor, an instance must first go through
 * AnnotationPermissionsProvider.CastFrom. That call succeeds only if the native type check accepts
 * it.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.Permissions
{
    public partial class BasicAnnotationPermissionsProvider : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native provider. The queries pass pointer.Ref, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal> pointer;

        internal BasicAnnotationPermissionsProvider(ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal item)
        {
            pointer = new KotlinRef<ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal>(item);
        }

        /// <summary>
        /// Both repositories must be non-null, since BuildNative reads their pointers directly.
        /// currentUserPGId is passed unchanged to the native constructor.
        /// </summary>
        public BasicAnnotationPermissionsProvider(GlobalObjectRepository globalRepository, ProjectObjectRepository projectRepository, string currentUserPGId)
            : this(BuildNative(globalRepository, projectRepository, currentUserPGId))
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
            // Null counts as castable, so the cast helpers map it to null. Any other object is
            // tested against the native type of this provider.
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.basicAnnotationPermissionsProvider.Type.Invoke());
        }

        public static BasicAnnotationPermissionsProvider TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static BasicAnnotationPermissionsProvider CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            // A null from TryCastFrom here means either a failed native type check or a zero
            // pinned pointer. Both cases throw InvalidCastException.
            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to BasicAnnotationPermissionsProvider", other.GetType()));
            }
            return cast;
        }

        internal static BasicAnnotationPermissionsProvider FromStableRef(System.IntPtr stableRef)
        {
            return new BasicAnnotationPermissionsProvider(new ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper holds
        /// its own reference from PinnedExtensions.CreateNewRef.
        /// </summary>
        internal static BasicAnnotationPermissionsProvider FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new BasicAnnotationPermissionsProvider(new ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        public BasicAnnotationPermissionsProvider CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Only the repositories' native references are handed over. This class keeps no managed
        /// reference to the repository wrappers, so their lifetime is up to the caller.
        /// </summary>
        private static ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal BuildNative(GlobalObjectRepository globalRepository, ProjectObjectRepository projectRepository, string currentUserPGId)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.basicAnnotationPermissionsProvider.BasicAnnotationPermissionsProvider.Invoke(globalRepository.pointer.Ref, projectRepository.pointer.Ref, currentUserPGId);
        }

        /// <summary>
        /// annotation must not be null, since its pointer is read directly. The native action
        /// reference lives only until this method returns.
        /// </summary>
        public bool CanPerform(AnnotationAction action, IxnorenAnnotation annotation)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("BasicAnnotationPermissionsProvider", "Accessing disposed object")) : 0;

            using var actionRef = EnumConverters.ToNative(action);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.basicAnnotationPermissionsProvider.CanPerform.Invoke(pointer.Ref, actionRef.Ref, annotation.pointer.Ref);
        }

        /// <summary>
        /// No annotation is passed. The result depends only on the action and this provider's
        /// native object, which was built from the repositories and user id.
        /// </summary>
        public bool UserCanPerform(AnnotationAction action)
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("BasicAnnotationPermissionsProvider", "Accessing disposed object")) : 0;

            using var actionRef = EnumConverters.ToNative(action);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.basicAnnotationPermissionsProvider.UserCanPerform.Invoke(pointer.Ref, actionRef.Ref);
        }

    }
}
