/*
 * Wraps a native Kotlin Urn object for managed code. A Urn is built either from a string, through
 * BuildNative, or from an existing native reference. The internal constructor stores that
 * reference in pointer and sets up lazy getters for the four string and flag views. The other
 * members pass pointer's reference to the matching Kotlin-side function and throw
 * ObjectDisposedException once the wrapper is disposed. The cast helpers check the native type
 * before wrapping another wrapper's object.
 */
using System;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models {
public class Urn : KotlinWrapper {
  internal readonly KotlinRef<ModelsUrn__Internal> pointer;

  private readonly Lazy<string> lazyAsBase64;

  private readonly Lazy<string> lazyAsDecoded;

  private readonly Lazy<bool> lazyIsBase64Encoded;

  private readonly Lazy<string> lazyString;

  internal override IntPtr GetPinned() => this.pointer.Pinned;

  public string AsBase64 {
    get {
      return this.lazyAsBase64.Value;
    }
  }

  public string AsDecoded {
    get {
      return this.lazyAsDecoded.Value;
    }
  }

  public bool IsBase64Encoded {
    get {
      return this.lazyIsBase64Encoded.Value;
    }
  }

  public string String {
    get {
      return this.lazyString.Value;
    }
  }

  /// <summary>
  /// Each Lazy runs its native getter at most once. A value read before disposal stays cached and
  /// is still returned afterwards. A first read after disposal throws, and because Lazy's default
  /// mode caches exceptions, later reads rethrow that same exception.
  /// </summary>
  internal Urn(ModelsUrn__Internal item) {
    this.pointer = item.Wrap();
    var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn;
    this.lazyAsBase64 = new Lazy<string>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
      }
      // The native string is converted and released at once, so the cached value holds no native
      // memory.
      return model.Get_AsBase64(item).UnwrapStringAndDispose();
    });
    this.lazyAsDecoded = new Lazy<string>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
      }
      return model.Get_AsDecoded(item).UnwrapStringAndDispose();
    });
    this.lazyIsBase64Encoded = new Lazy<bool>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
      }
      return model.Get_IsBase64Encoded(item);
    });
    this.lazyString = new Lazy<string>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
      }
      return model.Get_String(item).UnwrapStringAndDispose();
    });
  }

  /// <summary>
  /// Only pointer needs releasing, because every cached lazy value is a managed string or bool.
  /// </summary>
  protected override void OnDispose() {
    this.pointer?.Dispose();
  }

  public override string ToString() {
    if (this.isDisposed) {
      return "[Disposed!] " + base.ToString();
    }
    return KotlinToString();
  }

  /// <summary>
  /// A null argument passes this check; TryCastFrom then hands it to FromPinned, which returns null
  /// for it.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) => ((other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn.Type())));

  public static Urn? TryCastFrom(KotlinWrapper other) {
    if (Urn.IsCastableFrom(other)) {
      return Urn.FromPinned(other);
    }
    return null;
  }

  /// <summary>
  /// Returns null for null input and the matching Urn when the native type fits; any other input
  /// throws InvalidCastException.
  /// </summary>
  public static Urn? CastFrom(KotlinWrapper other) {
    if (other == null) {
      return null;
    }
    var casted = Urn.TryCastFrom(other);
    if (casted == null) {
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to Urn");
    } else {
      return casted;
    }
  }

  internal static Urn? FromStableRef(IntPtr stableRef) => new Urn(new ModelsUrn__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

  /// <summary>
  /// A null wrapper or a zero pinned pointer gives null. Otherwise the new Urn gets its own
  /// reference from CreateNewRef, and its OnDispose releases that reference.
  /// </summary>
  internal static Urn? FromPinned(IKotlinPinned? kotlinPinned) {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
      return null;
    }
    return new Urn(new ModelsUrn__Internal() { pinned = kotlinPinned.CreateNewRef() });
  }

  public Urn? CreateNewRef() => Urn.FromPinned(this);

  private static ModelsUrn__Internal BuildNative(string @string) => Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn.Urn(@string);

  public Urn(string @string) : this(Urn.BuildNative(@string)) {}

  internal bool KotlinEquals(KotlinAny__Internal other) {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn.KotlinEquals(this.pointer.Ref, other);
  }

  public int KotlinHashCode() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn.KotlinHashCode(this.pointer.Ref);
  }

  public string KotlinToString() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
  }

  public Urn WithVersion(int? version) {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(Urn), "Accessing disposed object");
    }
    // The int? is turned into a Kotlin nullable only for this call and disposed afterwards. The
    // result is a separate Urn wrapper with its own native reference.
    using (var pointer = version.ToKotlinNullable()) {
      return new Urn(Lib.instance.kotlin.root.com.dordetor.galbevan.models.urn.WithVersion(this.pointer.Ref, pointer.Ref));
    }
  }
}
}
