/*
 * Wraps a native Kotlin UploadRequest, which carries a file name, an action and a map of fields,
 * and also wraps its companion object, which supplies a serializer. A request is built through one
 * of two native constructors or from an existing native reference. The internal constructor keeps
 * that reference in pointer and waits until first use to read Action, FileName and Fields. Action
 * and FileName become managed strings, but Fields stays a native map reference that the request
 * owns and releases in OnDispose. Every other call forwards pointer's reference to the Kotlin side
 * and refuses to run after disposal.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network {
public partial class UploadRequest : KotlinWrapper {
  /// <summary>
  /// Owned by this wrapper and released in OnDispose.
  /// </summary>
  internal readonly KotlinRef<NetworkUploadRequest__Internal> pointer;

  private readonly Lazy<string> lazyAction;

  /// <summary>
  /// Caches a native map reference, not a managed copy. It lives only as long as this request, so
  /// callers must not dispose it or use it after the request is disposed.
  /// </summary>
  private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyFields;

  private readonly Lazy<string> lazyFileName;

  internal override IntPtr GetPinned() => this.pointer.Pinned;

  public string Action {
    get {
      return this.lazyAction.Value;
    }
  }

  internal KotlinRef<KotlinCollectionsMap__Internal> Fields {
    get {
      return this.lazyFields.Value;
    }
  }

  public string FileName {
    get {
      return this.lazyFileName.Value;
    }
  }

  /// <summary>
  /// The lazy getters read from item, the raw native object, and each checks isDisposed only on its
  /// first run. Once a value is created, it is returned even after disposal.
  /// </summary>
  internal UploadRequest(NetworkUploadRequest__Internal item) {
    this.pointer = item.Wrap();
    var model = Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest;
    this.lazyAction = new Lazy<string>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
      }
      return model.Get_Action(item).UnwrapStringAndDispose();
    });
    this.lazyFields = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
      }
      // Wrap keeps the map native. Unlike the string getters, nothing is released here, so
      // OnDispose has to release it.
      return model.Get_Fields(item).Wrap();
    });
    this.lazyFileName = new Lazy<string>(() => {
      if (isDisposed) {
        throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
      }
      return model.Get_FileName(item).UnwrapStringAndDispose();
    });
  }

  /// <summary>
  /// Checking IsValueCreated avoids calling the native getter only to dispose its result when
  /// Fields was never read.
  /// </summary>
  protected override void OnDispose() {
    this.pointer?.Dispose();
    if (this.lazyFields.IsValueCreated) {
      this.lazyFields.Value?.Dispose();
    }
  }

  public override string ToString() {
    if (this.isDisposed) {
      return "[Disposed!] " + base.ToString();
    }
    return KotlinToString();
  }

  /// <summary>
  /// Null passes this check, and FromPinned later turns it into a null result.
  /// </summary>
  public static bool IsCastableFrom(KotlinWrapper other) => ((other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.Type())));

  public static UploadRequest? TryCastFrom(KotlinWrapper other) {
    if (UploadRequest.IsCastableFrom(other)) {
      return UploadRequest.FromPinned(other);
    }
    return null;
  }

  /// <summary>
  /// Null input returns null. A non-null object of another native type throws InvalidCastException,
  /// where TryCastFrom would return null.
  /// </summary>
  public static UploadRequest? CastFrom(KotlinWrapper other) {
    if (other == null) {
      return null;
    }
    var casted = UploadRequest.TryCastFrom(other);
    if (casted == null) {
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to UploadRequest");
    } else {
      return casted;
    }
  }

  internal static UploadRequest? FromStableRef(IntPtr stableRef) => new UploadRequest(new NetworkUploadRequest__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

  /// <summary>
  /// A missing or zero pinned pointer gives null. Otherwise the new wrapper takes a fresh reference
  /// via CreateNewRef, so it has a reference of its own to release on disposal.
  /// </summary>
  internal static UploadRequest? FromPinned(IKotlinPinned? kotlinPinned) {
    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
      return null;
    }
    return new UploadRequest(new NetworkUploadRequest__Internal() { pinned = kotlinPinned.CreateNewRef() });
  }

  public UploadRequest? CreateNewRef() => UploadRequest.FromPinned(this);

  /// <summary>
  /// Passes seen1 and the serialization marker straight through to the native constructor that
  /// takes them; the managed side does nothing with them.
  /// </summary>
  private static NetworkUploadRequest__Internal BuildNative(int seen1, string fileName, string action, KotlinCollectionsMap__Internal fields, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) => Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.UploadRequest(seen1, fileName, action, fields, serializationConstructorMarker);

  internal UploadRequest(int seen1, string fileName, string action, KotlinCollectionsMap__Internal fields, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(UploadRequest.BuildNative(seen1, fileName, action, fields, serializationConstructorMarker)) {}

  /// <summary>
  /// Calls the native constructor named UploadRequest_, which takes only the three data values.
  /// </summary>
  private static NetworkUploadRequest__Internal BuildNative(string fileName, string action, KotlinCollectionsMap__Internal fields) => Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.UploadRequest_(fileName, action, fields);

  internal UploadRequest(string fileName, string action, KotlinCollectionsMap__Internal fields) : this(UploadRequest.BuildNative(fileName, action, fields)) {}

  /// <summary>
  /// Builds the copy natively from this request and the given values, then wraps it as a separate
  /// request with its own reference.
  /// </summary>
  internal UploadRequest Copy(string fileName, string action, KotlinCollectionsMap__Internal fields) {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
    }
    return new UploadRequest(Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.Copy(this.pointer.Ref, fileName, action, fields));
  }

  /// <summary>
  /// Compares on the Kotlin side against a raw native object, not a managed wrapper.
  /// </summary>
  internal bool KotlinEquals(KotlinAny__Internal other) {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.KotlinEquals(this.pointer.Ref, other);
  }

  public int KotlinHashCode() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.KotlinHashCode(this.pointer.Ref);
  }

  public string KotlinToString() {
    if (this.isDisposed) {
      throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
    }
    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
  }

  public partial class UploadRequestCompanion : KotlinWrapper {
    /// <summary>
    /// Set in the constructor by wrapping item in a new KotlinRef, and released in OnDispose.
    /// </summary>
    internal readonly KotlinRef<NetworkUploadRequestCompanion__Internal> pointer;

    internal UploadRequestCompanion(NetworkUploadRequestCompanion__Internal item)
    {
        pointer = new KotlinRef<NetworkUploadRequestCompanion__Internal>(item);
    }

    internal override IntPtr GetPinned() => this.pointer.Pinned;

    /// <summary>
    /// The public constructor fetches the companion instance from the Kotlin side through
    /// Instance().
    /// </summary>
    public UploadRequestCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.companion.Instance()) {}

    protected override void OnDispose() {
      this.pointer?.Dispose();
    }

    /// <summary>
    /// Unlike the outer class, this never calls the Kotlin toString and uses base.ToString() in
    /// both cases.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return base.ToString()!;
    }

    public static bool IsCastableFrom(KotlinWrapper other) => ((other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.companion.Type())));

    public static UploadRequest.UploadRequestCompanion? TryCastFrom(KotlinWrapper other) {
      if (UploadRequest.UploadRequestCompanion.IsCastableFrom(other)) {
        return UploadRequest.UploadRequestCompanion.FromPinned(other);
      }
      return null;
    }

    public static UploadRequest.UploadRequestCompanion? CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var casted = UploadRequest.UploadRequestCompanion.TryCastFrom(other);
      if (casted == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to UploadRequestCompanion");
      } else {
        return casted;
      }
    }

    internal static UploadRequest.UploadRequestCompanion? FromStableRef(IntPtr stableRef) => new UploadRequest.UploadRequestCompanion(new NetworkUploadRequestCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    internal static UploadRequest.UploadRequestCompanion? FromPinned(IKotlinPinned? kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new UploadRequest.UploadRequestCompanion(new NetworkUploadRequestCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public UploadRequest.UploadRequestCompanion? CreateNewRef() => UploadRequest.UploadRequestCompanion.FromPinned(this);

    /// <summary>
    /// Returns the native serializer wrapped in a KotlinRef, which the caller holds and disposes.
    /// </summary>
    internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
      if (this.isDisposed) {
        throw new ObjectDisposedException(nameof(UploadRequest), "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.network.uploadRequest.companion.Serializer(this.pointer.Ref).Wrap();
    }
  }
}
}
