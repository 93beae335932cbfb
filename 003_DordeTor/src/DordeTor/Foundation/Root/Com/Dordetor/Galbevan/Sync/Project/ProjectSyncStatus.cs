/*
 * Wraps a native Kotlin ProjectSyncStatus as a disposable KotlinWrapper whose text form comes from
 * the native object. While the wrapper is live, ToString returns KotlinToString's result. After
 * dispose it falls back to the base text with a disposed marker, so it does not throw. The casting
 * helpers check the native type through Lib.instance, and FromPinned or FromStableRef wrap
 * existing native objects.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Project {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sync.project.ProjectSyncStatus
  public partial class ProjectSyncStatus : KotlinWrapper {
    internal readonly KotlinRef<SyncProjectProjectSyncStatus__Internal> pointer;

    internal ProjectSyncStatus(SyncProjectProjectSyncStatus__Internal item)
    {
        pointer = new KotlinRef<SyncProjectProjectSyncStatus__Internal>(item);
    }

    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }

    protected override void OnDispose() {
      this.pointer?.Dispose();
    }

    public override string ToString() {
      if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
     
      // KotlinToString would throw after dispose, which the check above prevents. The text is not
      // cached, so each call asks native code again.
      return this.KotlinToString();
    }

    // Check that instance of base type com.dordetor.galbevan.sync.project.ProjectSyncStatus can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSyncStatus.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sync.project.ProjectSyncStatus to this type. 
    public static ProjectSyncStatus TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sync.project.ProjectSyncStatus to this type. 
    public static ProjectSyncStatus CastFrom(KotlinWrapper other) {
      // A null argument returns null; a failed type check or a zero pointer throws.
      if (other == null) { return null; }
      ProjectSyncStatus result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to ProjectSyncStatus", other.GetType()));
      }
      return result;
    }

    internal static ProjectSyncStatus FromStableRef(IntPtr stableRef) {
      // Resolves the stable reference to its object and wraps only that object's pinned pointer.
      return new ProjectSyncStatus(new SyncProjectProjectSyncStatus__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static ProjectSyncStatus FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new ProjectSyncStatus(new SyncProjectProjectSyncStatus__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public ProjectSyncStatus CreateNewRef() {
      return ProjectSyncStatus.FromPinned(this);
    }

    public string KotlinToString() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSyncStatus", "Accessing disposed object");
      }
      // The native result is turned into a C# string with UnwrapStringAndDispose. Unlike ToString,
      // this method throws ObjectDisposedException after dispose.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSyncStatus.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
