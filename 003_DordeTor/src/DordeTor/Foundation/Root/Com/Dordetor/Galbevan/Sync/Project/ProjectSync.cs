/*
 * Wraps a native Kotlin ProjectSync object, exposing its project id along with state queries and
 * controls. The project id is read from the native side on first access and kept as a ProjectUid
 * wrapper, which this object disposes together with its own handle. Every method throws
 * ObjectDisposedException once the wrapper is disposed; otherwise it calls the matching native
 * function with pointer.Ref. The required-download-tasks flag can be both read and written from
 * C#, while the other state flags are read only.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Project {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sync.project.ProjectSync
  public class ProjectSync : KotlinWrapper {
    internal readonly KotlinRef<SyncProjectProjectSync__Internal> pointer;

    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }

    /// <summary>
    /// Holds a ProjectUid built around the native value. Once created, it is disposed in OnDispose.
    /// </summary>
    readonly Lazy<ProjectUid> lazyProjectUid;

    // Exposes property projectUid of type com.dordetor.galbevan.sync.project.ProjectUid
    public ProjectUid ProjectUid {
      get {
        return this.lazyProjectUid.Value;
      }
    }

    internal ProjectSync(SyncProjectProjectSync__Internal item) {
      this.pointer = PinnedExtensions.Wrap(item);
      GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.ProjectSyncVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync;
      // Unlike a string property, this value is itself a wrapper around a native handle, so the
      // created ProjectUid has to be disposed along with this object.
      this.lazyProjectUid = new Lazy<ProjectUid>(() => {
        if (this.isDisposed) {
          throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
        }
        // The disposed check runs only on the first read. A ProjectUid already created stays
        // cached, but after OnDispose it has been disposed as well.
        return new ProjectUid(model.Get_ProjectUid(item));
      });
    }

    protected override void OnDispose() {
      this.pointer?.Dispose();
      // IsValueCreated guards the dispose so that a ProjectUid that was never read is not built
      // just to be released. Reading Value here would run the factory and make a native call.
      if (this.lazyProjectUid.IsValueCreated) {
        this.lazyProjectUid.Value?.Dispose();
      }
    }

    public override string ToString() {
      if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
     
      return base.ToString();
    }

    // Check that instance of base type com.dordetor.galbevan.sync.project.ProjectSync can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sync.project.ProjectSync to this type. 
    public static ProjectSync TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sync.project.ProjectSync to this type. 
    public static ProjectSync CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      ProjectSync result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to ProjectSync", other.GetType()));
      }
      return result;
    }

    internal static ProjectSync FromStableRef(IntPtr stableRef) {
      return new ProjectSync(new SyncProjectProjectSync__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static ProjectSync FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new ProjectSync(new SyncProjectProjectSync__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public ProjectSync CreateNewRef() {
      return ProjectSync.FromPinned(this);
    }

    // Exposes function cancelBlocking
    public void CancelBlocking() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      // Cancels through the native object and returns no result. IsSyncing can be queried
      // afterwards.
      Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.CancelBlocking(this.pointer.Ref);
    }

    // Exposes function hasSuccessfullyCompletedRequiredDownloadTasks
    public bool HasSuccessfullyCompletedRequiredDownloadTasks() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      // The value comes from the native object on each call; this wrapper keeps no copy of the
      // flag that the setter below writes.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.HasSuccessfullyCompletedRequiredDownloadTasks(this.pointer.Ref);
    }

    // Exposes function isComplete
    public bool IsComplete() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.IsComplete(this.pointer.Ref);
    }

    // Exposes function isFullSync
    public bool IsFullSync() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      // IsFullSync and IsSyncStatusSync each ask the native object directly and are not combined
      // here.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.IsFullSync(this.pointer.Ref);
    }

    // Exposes function isSyncStatusSync
    public bool IsSyncStatusSync() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.IsSyncStatusSync(this.pointer.Ref);
    }

    // Exposes function isSyncing
    public bool IsSyncing() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      // IsSyncing and IsSyncingBlockingTasks are separate native queries; this wrapper does not
      // derive one from the other.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.IsSyncing(this.pointer.Ref);
    }

    // Exposes function isSyncingBlockingTasks
    public bool IsSyncingBlockingTasks() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.IsSyncingBlockingTasks(this.pointer.Ref);
    }

    // Exposes function setSuccessfullyCompletedRequiredDownloadTasks
    public void SetSuccessfullyCompletedRequiredDownloadTasks(bool successfullyCompleted) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("ProjectSync", "Accessing disposed object");
      }
      // Passes the bool straight to the native object; nothing is stored on the C# side.
      Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectSync.SetSuccessfullyCompletedRequiredDownloadTasks(this.pointer.Ref, successfullyCompleted);
    }
  }
}
