/*
 * Wraps a native Kotlin asset custom-attribute-category object for C#: the object's handle is held
 * in pointer, and each of the twelve properties is fetched across the interop boundary on first
 * read, converted to a .NET type and cached in a Lazy field. Instances come from three routes. The
 * public constructor builds the native object from managed values, Copy builds one from this
 * object plus new values, and the cast and ref helpers wrap an existing native object after a
 * runtime type check. Disposal releases the handle and, if it was ever read, the Uid wrapper.
 * After that, uncached properties and the Kotlin-side methods throw ObjectDisposedException.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
  public class AssetCustomAttributeCategoryModel : CodeGen.KotlinWrapper
  {
    /// <summary>
    /// Owns the native reference; its Pinned value is what GetPinned reports for type checks and
    /// what CreateNewRef starts from.
    /// </summary>
    internal readonly KotlinRef<ModelsAssetAssetCustomAttributeCategoryModel__Internal> pointer;
    internal override nint GetPinned() => pointer.Pinned;
    /// <summary>
    /// Each Lazy field caches one property after its first read, so each native getter runs at most
    /// once per wrapper, and a value read before disposal stays readable afterwards.
    /// </summary>
    private readonly Lazy<string> lazyCategoryId;
    private readonly Lazy<System.DateTime?> lazyCreatedAt;
    private readonly Lazy<string> lazyCreatedBy;
    private readonly Lazy<string> lazyCustomAttributeId;
    private readonly Lazy<System.DateTime?> lazyDeletedAt;
    private readonly Lazy<string> lazyDeletedBy;
    private readonly Lazy<bool?> lazyIsActive;
    private readonly Lazy<long?> lazySortOrder;
    private readonly Lazy<AssetCustomAttributeCategoryUid> lazyUid;
    private readonly Lazy<System.DateTime?> lazyUpdatedAt;
    private readonly Lazy<string> lazyUpdatedBy;
    private readonly Lazy<long?> lazyVersion;
    public string CategoryId => lazyCategoryId.Value;
    public System.DateTime? CreatedAt => lazyCreatedAt.Value;
    public string CreatedBy => lazyCreatedBy.Value;
    public string CustomAttributeId => lazyCustomAttributeId.Value;
    public System.DateTime? DeletedAt => lazyDeletedAt.Value;
    public string DeletedBy => lazyDeletedBy.Value;
    public bool? IsActive => lazyIsActive.Value;
    public long? SortOrder => lazySortOrder.Value;
    public AssetCustomAttributeCategoryUid Uid => lazyUid.Value;
    public System.DateTime? UpdatedAt => lazyUpdatedAt.Value;
    public string UpdatedBy => lazyUpdatedBy.Value;
    public long? Version => lazyVersion.Value;

    /// <summary>
    /// Takes ownership of item by wrapping it, then resolves the native accessor table once as
    /// model; every factory below closes over model and the raw item rather than pointer.
    /// </summary>
    internal AssetCustomAttributeCategoryModel(ModelsAssetAssetCustomAttributeCategoryModel__Internal item)
    {
      pointer = item.Wrap();

      var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel;

      lazyCategoryId = new Lazy<string>(() =>
      {
        // The check runs at first read, not at construction, so only properties never read before
        // Dispose throw here.
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        // String getters return a native string that UnwrapStringAndDispose converts and releases
        // in one step.
        return model.Get_CategoryId(item).UnwrapStringAndDispose();
      });

      lazyCreatedAt = new Lazy<System.DateTime?>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        // Timestamps come back as a nullable native value that ToNullableDateTimeAndDispose turns
        // into DateTime? and frees.
        return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
      });

      lazyCreatedBy = new Lazy<string>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        return model.Get_CreatedBy(item).UnwrapStringAndDispose();
      });

      lazyCustomAttributeId = new Lazy<string>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        return model.Get_CustomAttributeId(item).UnwrapStringAndDispose();
      });

      lazyDeletedAt = new Lazy<System.DateTime?>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
      });

      lazyDeletedBy = new Lazy<string>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        return model.Get_DeletedBy(item).UnwrapStringAndDispose();
      });

      lazyIsActive = new Lazy<bool?>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        // The nullable Boolean arrives boxed; the using scope releases the boxed wrapper as soon
        // as it has been converted to bool?.
        using var kbool = model.Get_IsActive(item).Wrap<KotlinBoolean__Internal>();
        return kbool.AsAny().ToNullableBoolean();
      });

      lazySortOrder = new Lazy<long?>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        // Same boxed pattern as IsActive, here for a Kotlin Long mapped to long?.
        using var klong = model.Get_SortOrder(item).Wrap<KotlinLong__Internal>();
        return klong.AsAny().ToNullableLong();
      });

      lazyUid = new Lazy<AssetCustomAttributeCategoryUid>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        // Unlike the other properties, the Uid is a wrapper handed the native handle directly, so
        // this instance owns it and releases it in OnDispose.
        return new AssetCustomAttributeCategoryUid(model.Get_Uid(item));
      });

      lazyUpdatedAt = new Lazy<System.DateTime?>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
      });

      lazyUpdatedBy = new Lazy<string>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
      });

      lazyVersion = new Lazy<long?>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
        }
        using var klong = model.Get_Version(item).Wrap<KotlinLong__Internal>();
        return klong.AsAny().ToNullableLong();
      });
    }

    protected override void OnDispose()
    {
      pointer?.Dispose();
      // Checking IsValueCreated first keeps disposal from running the Uid factory, which would
      // fetch a native value only to free it.
      if (lazyUid.IsValueCreated)
      {
        lazyUid.Value?.Dispose();
      }
    }

    public override string ToString()
    {
      // After disposal the Kotlin text can't be fetched, so a marked managed description is
      // returned instead of throwing.
      if (isDisposed)
      {
        return $"[Disposed!] { base.ToString() }";
      }
      return KotlinToString();
    }

    public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
    {
      // A null source counts as castable; TryCastFrom then passes it to FromPinned, which returns
      // null, so null maps to null without an exception.
      if (other == null)
      {
        return true;
      }

      // The native side decides whether the source's pinned object is of this model's Kotlin type,
      // so any wrapper class whose native object matches passes.
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel.Type());
    }

    public static AssetCustomAttributeCategoryModel TryCastFrom(CodeGen.KotlinWrapper other)
    {
      if (!IsCastableFrom(other))
      {
        return null;
      }

      return FromPinned(other);
    }

    public static AssetCustomAttributeCategoryModel CastFrom(CodeGen.KotlinWrapper other)
    {
      // Returning early on null reserves the InvalidCastException below for non-null sources of
      // the wrong native type.
      if (other == null)
      {
        return null;
      }

      var casted = TryCastFrom(other);
      if (casted == null)
      {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetCustomAttributeCategoryModel");
      }

      return casted;
    }

    internal static AssetCustomAttributeCategoryModel FromStableRef(nint stableRef)
    {
      // Resolves the stable reference to its native object and wraps that pinned handle; the new
      // instance owns it.
      return new AssetCustomAttributeCategoryModel(new ModelsAssetAssetCustomAttributeCategoryModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static AssetCustomAttributeCategoryModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
    {
      // A zero pinned handle is treated like null, giving null rather than a wrapper around
      // nothing.
      if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
      {
        return null;
      }

      // The wrapper receives the reference from CreateNewRef, not the source's own handle, so the
      // two wrappers dispose their own handles separately.
      return new AssetCustomAttributeCategoryModel(new ModelsAssetAssetCustomAttributeCategoryModel__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>
    /// Gives a second wrapper over the same native object; each one must be disposed on its own.
    /// </summary>
    public AssetCustomAttributeCategoryModel CreateNewRef()
    {
      return FromPinned(this);
    }

    private static ModelsAssetAssetCustomAttributeCategoryModel__Internal BuildNative(AssetCustomAttributeCategoryUid uid, System.DateTime? createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy, System.DateTime? deletedAt, string deletedBy, long? version, bool? isActive, string categoryId, string customAttributeId, long? sortOrder)
    {
      // Nullable timestamps and numbers need native interop objects, while strings pass through
      // unchanged; the using declarations free these objects only when BuildNative returns, after
      // the native constructor has read their Ref values.
      using var createdAt_interop = createdAt.ToNative();
      using var updatedAt_interop = updatedAt.ToNative();
      using var deletedAt_interop = deletedAt.ToNative();
      using var version_interop = version.ToKotlinNullable();
      using var isActive_interop = isActive.ToKotlinNullable();
      using var sortOrder_interop = sortOrder.ToKotlinNullable();

      // uid is dereferenced directly, so passing a null uid throws NullReferenceException.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel.AssetCustomAttributeCategoryModel(uid.pointer.Ref, createdAt_interop.Ref, createdBy, updatedAt_interop.Ref, updatedBy, deletedAt_interop.Ref, deletedBy, version_interop.Ref, isActive_interop.Ref, categoryId, customAttributeId, sortOrder_interop.Ref);
    }

    /// <summary>
    /// BuildNative creates the native object first, then the internal constructor takes ownership
    /// of it.
    /// </summary>
    public AssetCustomAttributeCategoryModel(AssetCustomAttributeCategoryUid uid, System.DateTime? createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy, System.DateTime? deletedAt, string deletedBy, long? version, bool? isActive, string categoryId, string customAttributeId, long? sortOrder) : this(BuildNative(uid, createdAt, createdBy, updatedAt, updatedBy, deletedAt, deletedBy, version, isActive, categoryId, customAttributeId, sortOrder))
    {
    }

    /// <summary>
    /// All twelve values are passed explicitly to the native Copy together with this object's
    /// reference, and the result is a new wrapper the caller owns; uid must be non-null as in the
    /// constructor.
    /// </summary>
    public AssetCustomAttributeCategoryModel Copy(AssetCustomAttributeCategoryUid uid, System.DateTime? createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy, System.DateTime? deletedAt, string deletedBy, long? version, bool? isActive, string categoryId, string customAttributeId, long? sortOrder)
    {
      if (isDisposed)
      {
        throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
      }
      using var createdAt_interop = createdAt.ToNative();
      using var updatedAt_interop = updatedAt.ToNative();
      using var deletedAt_interop = deletedAt.ToNative();
      using var version_interop = version.ToKotlinNullable();
      using var isActive_interop = isActive.ToKotlinNullable();
      using var sortOrder_interop = sortOrder.ToKotlinNullable();
      return new AssetCustomAttributeCategoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel.Copy(this.pointer.Ref, uid.pointer.Ref, createdAt_interop.Ref, createdBy, updatedAt_interop.Ref, updatedBy, deletedAt_interop.Ref, deletedBy, version_interop.Ref, isActive_interop.Ref, categoryId, customAttributeId, sortOrder_interop.Ref));
    }

    /// <summary>
    /// Equality and hashing are delegated to the native object; other is a raw native handle, not a
    /// wrapper.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other)
    {
      if (isDisposed)
      {
        throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
      if (isDisposed)
      {
        throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
      if (isDisposed)
      {
        throw new ObjectDisposedException("AssetCustomAttributeCategoryModel", "Accessing disposed object");
      }
      // Unlike ToString, this throws after disposal rather than falling back to a managed
      // description.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeCategoryModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
