/*
 * Wraps a native Kotlin asset custom-attribute filter, exposing its name, attribute type and value
 * as properties fetched across the interop boundary on first read and cached in Lazy fields. The
 * instance owns the handle in pointer and releases it on disposal. The static cast helpers check
 * the native type before wrapping an existing object under a new reference. Unlike the category
 * model, it has no public constructor, copy or Kotlin equality, and its ToString never consults
 * the native object.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
  public class AssetCustomAttributeFilter : CodeGen.KotlinWrapper
  {
    internal readonly KotlinRef<ModelsAssetAssetCustomAttributeFilter__Internal> pointer;
    internal override nint GetPinned() => pointer.Pinned;
    private readonly Lazy<string> lazyName;
    private readonly Lazy<DordeTor.Foundation.Models.AssetCustomAttributeType> lazyType;
    private readonly Lazy<string> lazyValue;
    public string Name => lazyName.Value;
    public DordeTor.Foundation.Models.AssetCustomAttributeType Type => lazyType.Value;
    public string Value => lazyValue.Value;

    /// <summary>
    /// Takes ownership of item; each factory checks disposal only at its first run, so values read
    /// earlier stay available after Dispose.
    /// </summary>
    internal AssetCustomAttributeFilter(ModelsAssetAssetCustomAttributeFilter__Internal item)
    {
      pointer = item.Wrap();

      var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeFilter;

      lazyName = new Lazy<string>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeFilter", "Accessing disposed object");
        }
        return model.Get_Name(item).UnwrapStringAndDispose();
      });

      lazyType = new Lazy<DordeTor.Foundation.Models.AssetCustomAttributeType>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeFilter", "Accessing disposed object");
        }
        // The native enum handle is mapped to the managed AssetCustomAttributeType and released by
        // ToManagedAndDispose.
        return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Type(item));
      });

      lazyValue = new Lazy<string>(() =>
      {
        if (isDisposed)
        {
          throw new ObjectDisposedException("AssetCustomAttributeFilter", "Accessing disposed object");
        }
        return model.Get_Value(item).UnwrapStringAndDispose();
      });
    }

    protected override void OnDispose()
    {
      // Only the handle needs releasing, since no property here holds a disposable wrapper.
      pointer?.Dispose();
    }

    public override string ToString()
    {
      if (isDisposed)
      {
        return $"[Disposed!] { base.ToString() }";
      }
      // Both branches use the managed description, so ToString never calls into native code.
      return base.ToString();
    }

    public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
    {
      if (other == null)
      {
        // Null counts as castable, so TryCastFrom(null) and CastFrom(null) both yield null instead
        // of throwing.
        return true;
      }

      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeFilter.Type());
    }

    public static AssetCustomAttributeFilter TryCastFrom(CodeGen.KotlinWrapper other)
    {
      if (!IsCastableFrom(other))
      {
        return null;
      }

      return FromPinned(other);
    }

    public static AssetCustomAttributeFilter CastFrom(CodeGen.KotlinWrapper other)
    {
      if (other == null)
      {
        return null;
      }

      var casted = TryCastFrom(other);
      if (casted == null)
      {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetCustomAttributeFilter");
      }

      return casted;
    }

    internal static AssetCustomAttributeFilter FromStableRef(nint stableRef)
    {
      return new AssetCustomAttributeFilter(new ModelsAssetAssetCustomAttributeFilter__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static AssetCustomAttributeFilter FromPinned(CodeGen.IKotlinPinned kotlinPinned)
    {
      if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
      {
        return null;
      }

      // A fresh reference from CreateNewRef backs the new wrapper, so it and its source each
      // dispose their own handle.
      return new AssetCustomAttributeFilter(new ModelsAssetAssetCustomAttributeFilter__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public AssetCustomAttributeFilter CreateNewRef()
    {
      return FromPinned(this);
    }
  }
}
