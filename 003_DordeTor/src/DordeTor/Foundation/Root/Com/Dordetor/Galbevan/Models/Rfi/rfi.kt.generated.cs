/*
 * Wraps a native Kotlin RFI user model so C# code can read its fields and call its methods. Each
 * instance holds a pinned reference to the native object. Properties read the native field only on
 * first access, convert it to a managed string, enum, list or wrapper, and cache the result. Most
 * instance members throw ObjectDisposedException once the wrapper is disposed. Disposal releases
 * the reference and any cached wrappers that hold native references of their own. Instances are
 * created from an internal handle, a stable ref or another pinned wrapper, or built from managed
 * values through the public constructor and Copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    public class RfiUserMeModel : KotlinWrapper
    {
        /// <summary>
        /// The wrapper's own reference to the native object. It is released in OnDispose, and its
        /// pinned handle is what GetPinned hands to casting and FromPinned.
        /// </summary>
        internal readonly KotlinRef<ModelsRfiRfiUserMeModel__Internal> pointer;
        /// <summary>
        /// Each lazy field caches one native property after its first read, so later reads cost no
        /// native call. The constructor gives each one a closure over the raw item.
        /// </summary>
        private readonly Lazy<Boolean> lazyCanCreateRfi;
        private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses>> lazyPermittedStatusesFullList;
        private readonly Lazy<UserUid> lazyUserId;
        private readonly Lazy<String> lazyUserName;
        private readonly Lazy<System.Nullable<DordeTor.Foundation.Models.RfiUserRole>> lazyUserRole;
        private readonly Lazy<ImmutableList<DordeTor.Foundation.Models.RfiWorkflowRole>> lazyWorkflowRole;
        private readonly Lazy<System.Nullable<DordeTor.Foundation.Models.RfiWorkflowType>> lazyWorkflowType;
        internal override IntPtr GetPinned() => pointer.Pinned;
        public Boolean CanCreateRfi
        {
            get => lazyCanCreateRfi.Value;
        }
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses> PermittedStatusesFullList
        {
            get => lazyPermittedStatusesFullList.Value;
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UserUid UserId
        {
            get => lazyUserId.Value;
        }
        public String UserName
        {
            get => lazyUserName.Value;
        }
        public System.Nullable<DordeTor.Foundation.Models.RfiUserRole> UserRole
        {
            get => lazyUserRole.Value;
        }
        public ImmutableList<DordeTor.Foundation.Models.RfiWorkflowRole> WorkflowRole
        {
            get => lazyWorkflowRole.Value;
        }
        public System.Nullable<DordeTor.Foundation.Models.RfiWorkflowType> WorkflowType
        {
            get => lazyWorkflowType.Value;
        }
        /// <summary>
        /// The disposal check inside each closure runs only when a value is first created. A value
        /// already cached is returned without a check, even after disposal.
        /// </summary>
        internal RfiUserMeModel(ModelsRfiRfiUserMeModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel;
            lazyCanCreateRfi = new Lazy<Boolean>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                return model.Get_CanCreateRfi(item);
            });
            lazyPermittedStatusesFullList = new Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses>>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                // The native list handle is released when the using block ends, after the copy.
                // Each element gets a fresh ref through CreateNewRef, so the PermittedStatuses
                // wrappers outlive the list, and OnDispose disposes them later.
                using (var collectionItem = model.Get_PermittedStatusesFullList(item).Wrap())
                    return collectionItem.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses(new ModelsRfiPermittedStatuses__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            });
            lazyUserId = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UserUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UserUid(model.Get_UserId(item));
            });
            lazyUserName = new Lazy<String>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                // The native string is converted to a managed String, and the native handle is not
                // kept.
                return model.Get_UserName(item).UnwrapStringAndDispose();
            });
            lazyUserRole = new Lazy<System.Nullable<DordeTor.Foundation.Models.RfiUserRole>>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                // The native enum may be absent, so the result is a nullable managed enum. The
                // same holds for WorkflowType below.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_UserRole(item));
            });
            lazyWorkflowRole = new Lazy<ImmutableList<DordeTor.Foundation.Models.RfiWorkflowRole>>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                // Unlike the permitted-statuses list, elements reuse x.pinned without a new ref.
                // Each is turned into a plain managed enum value, and no wrapper keeps it.
                using (var collectionItem = model.Get_WorkflowRole(item).Wrap())
                    return collectionItem.ToList(x => DordeTor.Foundation.Models.EnumConverters.ToManaged(new ModelsRfiRfiEnumsRfiWorkflowRole__Internal { pinned = x.pinned }));
            });
            lazyWorkflowType = new Lazy<System.Nullable<DordeTor.Foundation.Models.RfiWorkflowType>>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
                return DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_WorkflowType(item));
            });
        }
        /// <summary>
        /// Only cached values that are wrappers over native references are disposed here.
        /// IsValueCreated is checked first, so disposal never forces a native fetch of a value that
        /// was never read. UserName and the enum values are purely managed and need no release.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyPermittedStatusesFullList.IsValueCreated)
            {
                var items = lazyPermittedStatusesFullList.Value;
                if (items != null)
                {
                    if (items.Any())
                    {
                        foreach (var item in items)
                            item.Dispose();
                    }
                }
            }
            if (lazyUserId.IsValueCreated)
                lazyUserId.Value?.Dispose();
        }
        /// <summary>
        /// Guards against the native call in KotlinToString, which would throw after disposal, and
        /// falls back to the base text with a marker.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        /// <summary>
        /// Returns true for null, so TryCastFrom(null) reaches FromPinned(null) and yields null
        /// instead of throwing. Otherwise the native runtime checks the object's type.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.Type());
        }
        /// <summary>
        /// On success the result is a new wrapper with its own reference, independent of other.
        /// Both must be disposed separately.
        /// </summary>
        public static RfiUserMeModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        /// <summary>
        /// A null input gives null. A non-null object of another native type throws
        /// InvalidCastException naming its managed type.
        /// </summary>
        public static RfiUserMeModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var item = TryCastFrom(other);
            if (item == null)
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to RfiUserMeModel");
            return item;
        }
        /// <summary>
        /// Builds a wrapper around the object that the native runtime returns for the given stable
        /// ref.
        /// </summary>
        internal static RfiUserMeModel FromStableRef(IntPtr stableRef)
        {
            return new RfiUserMeModel(new ModelsRfiRfiUserMeModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>
        /// Returns null for a null wrapper or a zero handle. Otherwise CreateNewRef gives the new
        /// instance its own reference, so disposing either wrapper leaves the other usable.
        /// </summary>
        internal static RfiUserMeModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new RfiUserMeModel(new ModelsRfiRfiUserMeModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Yields a second wrapper over the same native object, which the caller must dispose on
        /// its own.
        /// </summary>
        public RfiUserMeModel CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Converts the managed arguments into temporary native handles and calls the native
        /// constructor. The using blocks release the temporaries after the call returns. Permitted
        /// statuses are passed through their existing pointers, so those wrappers must still be
        /// undisposed. userId is dereferenced directly, so a null userId throws
        /// NullReferenceException.
        /// </summary>
        private static ModelsRfiRfiUserMeModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UserUid userId, Boolean canCreateRfi, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses> permittedStatusesFullList, IList<DordeTor.Foundation.Models.RfiWorkflowRole> workflowRole, System.Nullable<DordeTor.Foundation.Models.RfiWorkflowType> workflowType, String userName, System.Nullable<DordeTor.Foundation.Models.RfiUserRole> userRole)
        {
            using (var permittedStatusesFullListItem = permittedStatusesFullList.ToKotlin(x => (x.pointer, false)))
            using (var workflowRoleItem = workflowRole.ToKotlin(x => (DordeTor.Foundation.Models.EnumConverters.ToNative(x), true)))
            using (var workflowTypeItem = DordeTor.Foundation.Models.EnumConverters.ToNative(workflowType))
            using (var userRoleItem = DordeTor.Foundation.Models.EnumConverters.ToNative(userRole))
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.RfiUserMeModel(userId.pointer.Ref, canCreateRfi, permittedStatusesFullListItem.Ref, workflowRoleItem.Ref, workflowTypeItem.Ref, userName, userRoleItem.Ref);
        }
        /// <summary>
        /// Creates a new native object from managed values. The new wrapper owns the native result
        /// from BuildNative.
        /// </summary>
        public RfiUserMeModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UserUid userId, Boolean canCreateRfi, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses> permittedStatusesFullList, IList<DordeTor.Foundation.Models.RfiWorkflowRole> workflowRole, System.Nullable<DordeTor.Foundation.Models.RfiWorkflowType> workflowType, String userName, System.Nullable<DordeTor.Foundation.Models.RfiUserRole> userRole) : this(BuildNative(userId, canCreateRfi, permittedStatusesFullList, workflowRole, workflowType, userName, userRole))
        {
        }

        /// <summary>
        /// Asks the native side for a copy of this object with every field replaced by the given
        /// arguments. It returns a new wrapper and leaves this one unchanged and usable. All seven
        /// arguments are required, so to keep a field, pass the current property value.
        /// </summary>
        public RfiUserMeModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.UserUid userId, Boolean canCreateRfi, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses> permittedStatusesFullList, IList<DordeTor.Foundation.Models.RfiWorkflowRole> workflowRole, System.Nullable<DordeTor.Foundation.Models.RfiWorkflowType> workflowType, String userName, System.Nullable<DordeTor.Foundation.Models.RfiUserRole> userRole)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            using (var permittedStatusesFullListItem = permittedStatusesFullList.ToKotlin(x => (x.pointer, false)))
            using (var workflowRoleItem = workflowRole.ToKotlin(x => (DordeTor.Foundation.Models.EnumConverters.ToNative(x), true)))
            using (var workflowTypeItem = DordeTor.Foundation.Models.EnumConverters.ToNative(workflowType))
            using (var userRoleItem = DordeTor.Foundation.Models.EnumConverters.ToNative(userRole))
                return new RfiUserMeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.Copy(pointer.Ref, userId.pointer.Ref, canCreateRfi, permittedStatusesFullListItem.Ref, workflowRoleItem.Ref, workflowTypeItem.Ref, userName, userRoleItem.Ref));
        }

        /// <summary>
        /// Equality is decided by the native object's own equality, against a raw native handle,
        /// not by comparing the cached managed properties.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the native object, so it matches KotlinEquals rather than reference
        /// equality of the wrappers.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Both enums are converted to temporary native handles for the call and released
        /// afterwards. The native model decides whether the attribute is permitted in that status.
        /// </summary>
        public Boolean IsPermittedAttributes(DordeTor.Foundation.Models.RfiStatus status, DordeTor.Foundation.Models.RfiAttribute attribute)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            using (var statusItem = DordeTor.Foundation.Models.EnumConverters.ToNative(status))
            using (var attributeItem = DordeTor.Foundation.Models.EnumConverters.ToNative(attribute))
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.IsPermittedAttributes(pointer.Ref, statusItem.Ref, attributeItem.Ref);
        }

        /// <summary>
        /// Computed natively on every call and not cached. It returns status enum values, unlike
        /// PermittedStatusesFullList, which caches PermittedStatuses wrappers.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Models.RfiStatus> PermittedStatuses()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            using (var wrapped = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.PermittedStatuses(pointer.Ref).Wrap())
                return wrapped.ToList(x => DordeTor.Foundation.Models.EnumConverters.ToManaged(new ModelsRfiRfiEnumsRfiStatus__Internal { pinned = x.pinned }));
        }

        /// <summary>
        /// Each native string is copied to a managed String while the native list is still alive.
        /// The list handle is released when the using block ends.
        /// </summary>
        public ImmutableList<String> RequiredAssignees(DordeTor.Foundation.Models.RfiStatus status, DordeTor.Foundation.Models.RfiAssineesType rfiAssineesType)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            using (var statusItem = DordeTor.Foundation.Models.EnumConverters.ToNative(status))
            using (var rfiAssineesTypeItem = DordeTor.Foundation.Models.EnumConverters.ToNative(rfiAssineesType))
            using (var wrapped = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.RequiredAssignees(pointer.Ref, statusItem.Ref, rfiAssineesTypeItem.Ref).Wrap())
                return wrapped.ToList(x => x.ToManagedString());
        }

        /// <summary>
        /// Same conversion pattern as PermittedStatuses(): native enum handles in the list become
        /// managed RfiAttribute values, and the list is released afterwards.
        /// </summary>
        public ImmutableList<DordeTor.Foundation.Models.RfiAttribute> RequiredAttributes(DordeTor.Foundation.Models.RfiStatus status)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            using (var statusItem = DordeTor.Foundation.Models.EnumConverters.ToNative(status))
            using (var wrapped = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.RequiredAttributes(pointer.Ref, statusItem.Ref).Wrap())
                return wrapped.ToList(x => DordeTor.Foundation.Models.EnumConverters.ToManaged(new ModelsRfiRfiEnumsRfiAttribute__Internal { pinned = x.pinned }));
        }

        /// <summary>
        /// Throws after disposal. Callers that may hold a disposed instance should use ToString,
        /// which checks first.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Returns null when the native call gives a zero handle, meaning no transition for that
        /// status. A non-null result is a new wrapper that OnDispose does not track, so the caller
        /// owns it and must dispose it.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses TransitionFor(DordeTor.Foundation.Models.RfiStatus status)
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            using (var statusItem = DordeTor.Foundation.Models.EnumConverters.ToNative(status))
            {
                var transition = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.TransitionFor(pointer.Ref, statusItem.Ref);
                return transition.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.PermittedStatuses(transition) : null;
            }
        }

        /// <summary>
        /// Unlike UserRole and WorkflowType, the result is a non-nullable enum, converted from the
        /// native value returned for this user.
        /// </summary>
        public DordeTor.Foundation.Models.RfiAnalyticsRole UserRoleForAnalytics()
        {
            if (isDisposed)
                throw new ObjectDisposedException("RfiUserMeModel", "Accessing disposed object");
            return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiUserMeModel.UserRoleForAnalytics(pointer.Ref));
        }

    }

}
