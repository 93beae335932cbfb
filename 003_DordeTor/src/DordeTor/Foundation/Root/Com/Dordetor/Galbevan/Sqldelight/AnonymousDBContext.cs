/*
 * Wraps a native Kotlin AnonymousDBContext object in a managed KotlinWrapper and holds it through
 * the KotlinRef in pointer. There are three ways to get an instance. The public constructor builds
 * the native object from a folder path. FromStableRef resolves a stable reference to an existing
 * object. FromPinned takes a fresh reference from another pinned wrapper. The cast helpers check
 * the native type through Lib.instance before wrapping, and disposing the wrapper releases the
 * reference through OnDispose.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sqldelight {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sqldelight.AnonymousDBContext
  public partial class AnonymousDBContext : KotlinWrapper {
    /// <summary>
    /// Handle to the native object, set once in the constructor and read by both GetPinned and
    /// OnDispose.
    /// </summary>
    internal readonly KotlinRef<SqldelightAnonymousDBContext__Internal> pointer;

    internal AnonymousDBContext(SqldelightAnonymousDBContext__Internal item)
    {
        pointer = new KotlinRef<SqldelightAnonymousDBContext__Internal>(item);
    }

    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }

    protected override void OnDispose() {
      this.pointer?.Dispose();
    }

    public override string ToString() {
      if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
     
      return base.ToString();
    }

    // Check that instance of base type com.dordetor.galbevan.sqldelight.AnonymousDBContext can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      // A null input counts as castable so that TryCastFrom passes it on to FromPinned, which
      // returns null for it.
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.anonymousDBContext.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.AnonymousDBContext to this type. 
    public static AnonymousDBContext TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.AnonymousDBContext to this type. 
    public static AnonymousDBContext CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      AnonymousDBContext result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to AnonymousDBContext", other.GetType()));
      }
      return result;
    }

    internal static AnonymousDBContext FromStableRef(IntPtr stableRef) {
      return new AnonymousDBContext(new SqldelightAnonymousDBContext__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static AnonymousDBContext FromPinned(IKotlinPinned kotlinPinned) {
      // A null wrapper or a zero pinned pointer yields null rather than a wrapper around nothing.
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new AnonymousDBContext(new SqldelightAnonymousDBContext__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public AnonymousDBContext CreateNewRef() {
      return AnonymousDBContext.FromPinned(this);
    }

    /// <summary>
    /// Called through the public constructor's this(...) chain, so the native object is created
    /// before the pointer field is assigned.
    /// </summary>
    static SqldelightAnonymousDBContext__Internal BuildNative(string libFolderPath) {
      var arg0 = libFolderPath;
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.anonymousDBContext.AnonymousDBContext(arg0);
    }

    // Constructor com.dordetor.galbevan.sqldelight.AnonymousDBContext
    public AnonymousDBContext(string libFolderPath) : this(BuildNative(libFolderPath)) {}
  }
}
