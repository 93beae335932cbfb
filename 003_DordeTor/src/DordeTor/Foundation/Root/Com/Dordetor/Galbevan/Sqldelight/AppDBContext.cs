/*
 * Holds a native Kotlin AppDBContext in a managed KotlinWrapper, keeping the native side reachable
 * through the KotlinRef in pointer until Dispose runs OnDispose. The parameterless constructor
 * asks Lib.instance to create the native object and then wraps it. FromStableRef and FromPinned
 * wrap objects that already exist. IsCastableFrom, TryCastFrom and CastFrom check a general
 * wrapper against the native type and rewrap it as this class.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sqldelight {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sqldelight.AppDBContext
  public partial class AppDBContext : KotlinWrapper {
    internal readonly KotlinRef<SqldelightAppDBContext__Internal> pointer;

    internal AppDBContext(SqldelightAppDBContext__Internal item)
    {
        pointer = new KotlinRef<SqldelightAppDBContext__Internal>(item);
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

    // Check that instance of base type com.dordetor.galbevan.sqldelight.AppDBContext can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      // Null passes this check, but TryCastFrom then gets null back from FromPinned, and CastFrom
      // returns null before ever calling it.
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.appDBContext.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.AppDBContext to this type. 
    public static AppDBContext TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.AppDBContext to this type. 
    public static AppDBContext CastFrom(KotlinWrapper other) {
      // A null argument returns null without an exception; only a non-null wrapper of another
      // native type throws.
      if (other == null) { return null; }
      AppDBContext result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to AppDBContext", other.GetType()));
      }
      return result;
    }

    internal static AppDBContext FromStableRef(IntPtr stableRef) {
      return new AppDBContext(new SqldelightAppDBContext__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static AppDBContext FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      // Wraps a new ref taken from the source instead of reusing its KotlinRef, so the new wrapper
      // gets its own KotlinRef object and the source keeps its handle.
      return new AppDBContext(new SqldelightAppDBContext__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public AppDBContext CreateNewRef() {
      return AppDBContext.FromPinned(this);
    }

    static SqldelightAppDBContext__Internal BuildNative() {
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.appDBContext.AppDBContext();
    }

    // Constructor com.dordetor.galbevan.sqldelight.AppDBContext
    public AppDBContext() : this(BuildNative()) {}
  }
}
