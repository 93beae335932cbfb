/*
 * Wraps a native Kotlin DBContext as a disposable KotlinWrapper whose handle lives in pointer. It
 * is built from a library folder path, a synonyms JSON string and a migration option passed as an
 * internal native handle, and the constructor that takes them is internal. Other wrappers become a
 * DBContext either through the cast helpers, which check the native type first, or through
 * FromPinned and FromStableRef.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sqldelight {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sqldelight.DBContext
  public partial class DBContext : KotlinWrapper {
    internal readonly KotlinRef<SqldelightDBContext__Internal> pointer;

    internal DBContext(SqldelightDBContext__Internal item)
    {
        pointer = new KotlinRef<SqldelightDBContext__Internal>(item);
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

    // Check that instance of base type com.dordetor.galbevan.sqldelight.DBContext can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      // Asks the native runtime whether the object behind other's pinned pointer is a DBContext.
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.dBContext.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.DBContext to this type. 
    public static DBContext TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.DBContext to this type. 
    public static DBContext CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      DBContext result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to DBContext", other.GetType()));
      }
      return result;
    }

    internal static DBContext FromStableRef(IntPtr stableRef) {
      // Resolves stableRef to its object and wraps that object's pinned pointer in a new
      // DBContext.
      return new DBContext(new SqldelightDBContext__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static DBContext FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new DBContext(new SqldelightDBContext__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public DBContext CreateNewRef() {
      // Returns null if this wrapper's pinned pointer is zero, as FromPinned does for any zero
      // pointer.
      return DBContext.FromPinned(this);
    }

    /// <summary>
    /// All three values are forwarded unchanged. The strings are not checked or parsed here, so an
    /// empty path or malformed JSON reaches the native constructor as is.
    /// </summary>
    static SqldelightDBContext__Internal BuildNative(string libFolderPath, string sheetTextSynonymsJson, SqldelightAppDataMigrationOption__Internal appDataMigrationOption) {
      var arg0 = libFolderPath;
      var arg1 = sheetTextSynonymsJson;
      var arg2 = appDataMigrationOption;
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.dBContext.DBContext(arg0, arg1, arg2);
    }

    // Constructor com.dordetor.galbevan.sqldelight.DBContext
    internal DBContext(string libFolderPath, string sheetTextSynonymsJson, SqldelightAppDataMigrationOption__Internal appDataMigrationOption) : this(BuildNative(libFolderPath, sheetTextSynonymsJson, appDataMigrationOption)) {}
  }
}
