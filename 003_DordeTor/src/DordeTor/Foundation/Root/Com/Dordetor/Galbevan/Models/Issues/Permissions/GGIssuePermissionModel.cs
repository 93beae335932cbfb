/*
 * Wraps a native Kotlin issue-permission object in a managed class, reading its fields on demand
 * through one shared accessor. Each property is backed by a Lazy whose factory checks disposal,
 * calls the matching native getter, converts the result to a managed value and caches it for later
 * reads. Instances come from the internal constructor, from FromPinned or FromStableRef, or from
 * the public constructor and Copy, which marshal managed arguments into temporary Kotlin values
 * first. Disposal releases the held reference and any Id wrapper already created. Equality,
 * hashing and text are delegated to native calls on that reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation;
using CodeGen;
using static CodeGen.PrimitiveExtensions;
using static CodeGen.CollectionExtensions;
using static CodeGen.StringExtensions;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Permissions
{
    public class GGIssuePermissionModel : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; GetPinned exposes its pinned handle so casting and
        /// FromPinned can take further references from it.
        /// </summary>
        internal readonly KotlinRef<ModelsIssuesPermissionsGGIssuePermissionModel__Internal> pointer;
        
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }
        
        
    
        /// <summary>
        /// Property pattern used below: the disposal check runs only inside the factory, so a value
        /// read before disposal is still returned from the cache afterwards, while a first read
        /// after disposal throws.
        /// </summary>
        private readonly System.Lazy<bool?> lazyCanManageTemplates;

        public bool? CanManageTemplates
        {
            get
            {
                return lazyCanManageTemplates.Value;
            }
        }
    
        /// <summary>
        /// Unlike the other properties, this one caches an object that holds its own native handle,
        /// which is why OnDispose releases it separately.
        /// </summary>
        private readonly System.Lazy<OxygenUid> lazyId;

        public OxygenUid Id
        {
            get
            {
                return lazyId.Value;
            }
        }
    
        private readonly System.Lazy<bool?> lazyIsProjectAdmin;

        public bool? IsProjectAdmin
        {
            get
            {
                return lazyIsProjectAdmin.Value;
            }
        }
    
        private readonly System.Lazy<long?> lazyPermissionLevelNumber;

        public long? PermissionLevelNumber
        {
            get
            {
                return lazyPermissionLevelNumber.Value;
            }
        }
    
        /// <summary>
        /// List properties are converted element by element into an ImmutableList when first read,
        /// so later native changes do not show up in the cached list.
        /// </summary>
        private readonly System.Lazy<ImmutableList<string>> lazyPermissionLevels;

        public ImmutableList<string> PermissionLevels
        {
            get
            {
                return lazyPermissionLevels.Value;
            }
        }
    
        private readonly System.Lazy<ImmutableList<GGIssueAction>> lazyPermittedActions;

        public ImmutableList<GGIssueAction> PermittedActions
        {
            get
            {
                return lazyPermittedActions.Value;
            }
        }
    
        private readonly System.Lazy<ImmutableList<GGIssueAttribute>> lazyPermittedAttributes;

        public ImmutableList<GGIssueAttribute> PermittedAttributes
        {
            get
            {
                return lazyPermittedAttributes.Value;
            }
        }
    
        private readonly System.Lazy<ImmutableList<string>> lazyPermittedStatuses;

        public ImmutableList<string> PermittedStatuses
        {
            get
            {
                return lazyPermittedStatuses.Value;
            }
        }
    
    
        /// <summary>
        /// Takes ownership of an internal handle; the accessor and the item are captured by every
        /// factory below, so all reads go through the same native object.
        /// </summary>
        internal GGIssuePermissionModel(ModelsIssuesPermissionsGGIssuePermissionModel__Internal item)
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel;

            // Nullable Kotlin Boolean becomes bool?, so a native null stays null rather than
            // turning into false.
            lazyCanManageTemplates = new System.Lazy<bool?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                // The using releases the wrapped native return value as soon as the managed bool?
                // has been extracted.
                using var _retVal = model.Get_CanManageTemplates(item).Wrap();
            
                return _retVal.AsAny().ToNullableBoolean();
            });
        
            lazyId = new System.Lazy<OxygenUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                // No using here: the returned handle is handed straight to OxygenUid, which keeps
                // it until OnDispose disposes that wrapper.
                return new OxygenUid(model.Get_Id(item));
            });
        
            lazyIsProjectAdmin = new System.Lazy<bool?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                using var _retVal = model.Get_IsProjectAdmin(item).Wrap();
            
                return _retVal.AsAny().ToNullableBoolean();
            });
        
            // Nullable Kotlin Long maps to long?, keeping absence distinct from zero.
            lazyPermissionLevelNumber = new System.Lazy<long?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                using var _retVal = model.Get_PermissionLevelNumber(item).Wrap();
            
                return _retVal.AsAny().ToNullableLong();
            });
        
            lazyPermissionLevels = new System.Lazy<ImmutableList<string>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                using var _retVal = model.Get_PermissionLevels(item).Wrap();
            
                // Each element of the native list is turned into a managed string, and the native
                // list wrapper is released once the ImmutableList is built.
                return _retVal.ToList(it => it.ToManagedString());
            });
        
            lazyPermittedActions = new System.Lazy<ImmutableList<GGIssueAction>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                using var _retVal = model.Get_PermittedActions(item).Wrap();
            
                // Each element's pinned handle is rewrapped as the internal action type before
                // being converted to the managed GGIssueAction.
                return _retVal.ToList(it => new ModelsIssuesPermissionsGGIssueAction__Internal { pinned = it.pinned }.ToManaged());
            });
        
            lazyPermittedAttributes = new System.Lazy<ImmutableList<GGIssueAttribute>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                using var _retVal = model.Get_PermittedAttributes(item).Wrap();
            
                // Same conversion as the actions list, but into GGIssueAttribute values.
                return _retVal.ToList(it => new ModelsIssuesPermissionsGGIssueAttribute__Internal { pinned = it.pinned }.ToManaged());
            });
        
            lazyPermittedStatuses = new System.Lazy<ImmutableList<string>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
                
                using var _retVal = model.Get_PermittedStatuses(item).Wrap();
            
                return _retVal.ToList(it => it.ToManagedString());
            });
        }
    
        /// <summary>
        /// Releases the native reference, then the Id wrapper.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated avoids running the Id factory just to dispose its result,
            // since that would make a native call or throw the disposal exception.
            if (lazyId.IsValueCreated)
            {
                lazyId.Value?.Dispose();
            }
        }
        
        /// <summary>
        /// Reports a disposed instance with a marker instead of calling KotlinToString, which would
        /// throw once disposed.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return KotlinToString();
        }
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns null;
        /// otherwise the native runtime checks the object's type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel.Type());
        }
        
        /// <summary>
        /// Returns null both for null input and for objects of another native type.
        /// </summary>
        public static GGIssuePermissionModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Null input yields null, but a non-null object of the wrong type raises
        /// InvalidCastException, so callers can tell the two cases apart.
        /// </summary>
        public static GGIssuePermissionModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var castResult = TryCastFrom(other);
            if (castResult == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssuePermissionModel");
            }

            return castResult;
        }

        /// <summary>
        /// Resolves a stable reference to a native object and wraps it; the result owns the handle
        /// it is given.
        /// </summary>
        internal static GGIssuePermissionModel FromStableRef(nint stableRef)
        {
            return new GGIssuePermissionModel(new ModelsIssuesPermissionsGGIssuePermissionModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null wrapper or a zero handle yields null; otherwise a fresh reference is created, so
        /// the new wrapper and the source can be disposed independently.
        /// </summary>
        internal static GGIssuePermissionModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            return new GGIssuePermissionModel(new ModelsIssuesPermissionsGGIssuePermissionModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Gives a second wrapper over the same native object with its own reference; it stays
        /// valid after this instance is disposed.
        /// </summary>
        public GGIssuePermissionModel CreateNewRef()
        {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Each temporary Kotlin value is disposed when the method returns, after the native
        /// constructor has received it; id is passed through its existing pointer and is not
        /// disposed here. The arguments reach the native call in this order, not in property order.
        /// </summary>
        private static ModelsIssuesPermissionsGGIssuePermissionModel__Internal BuildNative(OxygenUid id, bool? canManageTemplates, bool? isProjectAdmin, IList<GGIssueAction> permittedActions, IList<GGIssueAttribute> permittedAttributes, IList<string> permittedStatuses, long? permissionLevelNumber, IList<string> permissionLevels)
        {
            using var canManageTemplatesKotlin = canManageTemplates.ToKotlinNullable();
            using var isProjectAdminKotlin = isProjectAdmin.ToKotlinNullable();
            using var permittedActionsKotlin = permittedActions.ToKotlin(it => (it.ToNative(), true));
            using var permittedAttributesKotlin = permittedAttributes.ToKotlin(it => (it.ToNative(), true));
            using var permittedStatusesKotlin = permittedStatuses.ToKotlin(it => (it.ToKotlinNullable(), true));
            using var permissionLevelNumberKotlin = permissionLevelNumber.ToKotlinNullable();
            using var permissionLevelsKotlin = permissionLevels.ToKotlin(it => (it.ToKotlinNullable(), true));
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel.GGIssuePermissionModel(id.pointer.Ref, canManageTemplatesKotlin.Ref, isProjectAdminKotlin.Ref, permittedActionsKotlin.Ref, permittedAttributesKotlin.Ref, permittedStatusesKotlin.Ref, permissionLevelNumberKotlin.Ref, permissionLevelsKotlin.Ref);
        }


        /// <summary>
        /// Builds the native object from managed values, then hands the new handle to the internal
        /// constructor, so properties are still read lazily from the native side.
        /// </summary>
        public GGIssuePermissionModel(OxygenUid id, bool? canManageTemplates, bool? isProjectAdmin, IList<GGIssueAction> permittedActions, IList<GGIssueAttribute> permittedAttributes, IList<string> permittedStatuses, long? permissionLevelNumber, IList<string> permissionLevels) : this(BuildNative(id, canManageTemplates, isProjectAdmin, permittedActions, permittedAttributes, permittedStatuses, permissionLevelNumber, permissionLevels))
        {

        }
        
        /// <summary>
        /// Every field must be supplied; the native Copy receives this object's reference plus the
        /// marshalled arguments and returns a new native object, which is wrapped in a new managed
        /// instance.
        /// </summary>
        public GGIssuePermissionModel Copy(OxygenUid id, bool? canManageTemplates, bool? isProjectAdmin, IList<GGIssueAction> permittedActions, IList<GGIssueAttribute> permittedAttributes, IList<string> permittedStatuses, long? permissionLevelNumber, IList<string> permissionLevels)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
            
            using var canManageTemplatesKotlin = canManageTemplates.ToKotlinNullable();
            using var isProjectAdminKotlin = isProjectAdmin.ToKotlinNullable();
            using var permittedActionsKotlin = permittedActions.ToKotlin(it => (it.ToNative(), true));
            using var permittedAttributesKotlin = permittedAttributes.ToKotlin(it => (it.ToNative(), true));
            using var permittedStatusesKotlin = permittedStatuses.ToKotlin(it => (it.ToKotlinNullable(), true));
            using var permissionLevelNumberKotlin = permissionLevelNumber.ToKotlinNullable();
            using var permissionLevelsKotlin = permissionLevels.ToKotlin(it => (it.ToKotlinNullable(), true));
            // The temporaries declared above are released after the native Copy call returns,
            // while the result is owned by the new wrapper.
            return new GGIssuePermissionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel.Copy(pointer.Ref, id.pointer.Ref, canManageTemplatesKotlin.Ref, isProjectAdminKotlin.Ref, permittedActionsKotlin.Ref, permittedAttributesKotlin.Ref, permittedStatusesKotlin.Ref, permissionLevelNumberKotlin.Ref, permissionLevelsKotlin.Ref));
        }

        /// <summary>
        /// Compares against another native object by value on the Kotlin side rather than by
        /// managed reference.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel.KotlinEquals(pointer.Ref, other);
        }
    
        /// <summary>
        /// Hash code comes from the native object, so it matches KotlinEquals.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel.KotlinHashCode(pointer.Ref);
        }
    
        /// <summary>
        /// Throws once disposed; ToString calls it only for live instances.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(GGIssuePermissionModel), "Accessing disposed object");
            
            // Converts the native string to a managed one and releases the native string in the
            // same step.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssuePermissionModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
