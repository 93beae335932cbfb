/*
 * Wraps a native Kotlin AppDBMigrationData object, built from two path strings, as a disposable
 * KotlinWrapper. The public constructor hands both strings to BuildNative, which calls the native
 * constructor through Lib.instance, and the resulting handle is stored in pointer. Wrappers for
 * existing native objects come from FromStableRef or FromPinned. The cast helpers confirm the
 * native type with Lib.instance.IsInstance before wrapping.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sqldelight {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sqldelight.AppDBMigrationData
  public partial class AppDBMigrationData : KotlinWrapper {
    internal readonly KotlinRef<SqldelightAppDBMigrationData__Internal> pointer;

    internal AppDBMigrationData(SqldelightAppDBMigrationData__Internal item)
    {
        pointer = new KotlinRef<SqldelightAppDBMigrationData__Internal>(item);
    }

    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }

    protected override void OnDispose() {
      this.pointer?.Dispose();
    }

    public override string ToString() {
      // Once disposed, the native side is not touched; the base text is returned with a disposed
      // marker in front.
      if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
     
      return base.ToString();
    }

    // Check that instance of base type com.dordetor.galbevan.sqldelight.AppDBMigrationData can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.appDBMigrationData.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.AppDBMigrationData to this type. 
    public static AppDBMigrationData TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        // Reached only when the type check passed or when other is null.
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sqldelight.AppDBMigrationData to this type. 
    public static AppDBMigrationData CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      AppDBMigrationData result = TryCastFrom(other);
      // Since other is non-null here, TryCastFrom returns null only for a failed type check or a
      // zero pointer. Both cases become an InvalidCastException naming other's runtime type.
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to AppDBMigrationData", other.GetType()));
      }
      return result;
    }

    internal static AppDBMigrationData FromStableRef(IntPtr stableRef) {
      return new AppDBMigrationData(new SqldelightAppDBMigrationData__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static AppDBMigrationData FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new AppDBMigrationData(new SqldelightAppDBMigrationData__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public AppDBMigrationData CreateNewRef() {
      return AppDBMigrationData.FromPinned(this);
    }

    /// <summary>
    /// Arguments go to the native constructor in this order: globalDBFile first, then
    /// projectDBPath. Both are strings, so the compiler cannot catch them being swapped at the call
    /// site.
    /// </summary>
    static SqldelightAppDBMigrationData__Internal BuildNative(string globalDBFile, string projectDBPath) {
      var arg0 = globalDBFile;
      var arg1 = projectDBPath;
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sqldelight.appDBMigrationData.AppDBMigrationData(arg0, arg1);
    }

    // Constructor com.dordetor.galbevan.sqldelight.AppDBMigrationData
    public AppDBMigrationData(string globalDBFile, string projectDBPath) : this(BuildNative(globalDBFile, projectDBPath)) {}
  }
}
