/*
 * Wraps a native Kotlin GlobalSync object and forwards a set of sync operations to it. Every
 * operation first throws ObjectDisposedException if the wrapper has been disposed, then calls the
 * matching native function through Lib.instance with pointer.Ref as the receiver. The sync steps
 * that return a result hand back a KotlinRef to a native SyncDownloadSyncError object. The state
 * queries return bool, and CancelBlocking returns nothing. No order of calls between Execute, the
 * single sync steps and CancelBlocking is checked on this side.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Global {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sync.global.GlobalSync
  public partial class GlobalSync : KotlinWrapper {
    /// <summary>
    /// Every method below passes this handle's Ref as the native receiver, behind the isDisposed
    /// check.
    /// </summary>
    internal readonly KotlinRef<SyncGlobalGlobalSync__Internal> pointer;

    internal GlobalSync(SyncGlobalGlobalSync__Internal item)
    {
        pointer = new KotlinRef<SyncGlobalGlobalSync__Internal>(item);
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

    // Check that instance of base type com.dordetor.galbevan.sync.global.GlobalSync can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sync.global.GlobalSync to this type. 
    public static GlobalSync TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sync.global.GlobalSync to this type. 
    public static GlobalSync CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      GlobalSync result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to GlobalSync", other.GetType()));
      }
      return result;
    }

    internal static GlobalSync FromStableRef(IntPtr stableRef) {
      return new GlobalSync(new SyncGlobalGlobalSync__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GlobalSync FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new GlobalSync(new SyncGlobalGlobalSync__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public GlobalSync CreateNewRef() {
      return GlobalSync.FromPinned(this);
    }

    // Exposes function cancelBlocking
    public void CancelBlocking() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      // Returns nothing and reports no outcome. IsSyncing and IsComplete can be polled afterwards
      // to see what state the native object reports.
      Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.CancelBlocking(this.pointer.Ref);
    }

    // Exposes function execute
    internal void Execute(KotlinFunction1__Internal statusCallback) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      // statusCallback goes to the native function unchanged. No C# delegate is wrapped here, so
      // the caller must supply an already built native function handle.
      Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.Execute(this.pointer.Ref, statusCallback);
    }

    // Exposes function executeCreateTrialOperation
    internal KotlinRef<SyncDownloadSyncError__Internal> ExecuteCreateTrialOperation() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      // The native result is turned into a typed KotlinRef with Wrap; each sync step below returns
      // its error object the same way.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.ExecuteCreateTrialOperation(this.pointer.Ref).Wrap<SyncDownloadSyncError__Internal>();
    }

    // Exposes function isComplete
    public bool IsComplete() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      // Both state queries return whatever the native object reports at the moment of the call.
      // Nothing is cached, so repeated calls can differ while a sync is running.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.IsComplete(this.pointer.Ref);
    }

    // Exposes function isSyncing
    public bool IsSyncing() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.IsSyncing(this.pointer.Ref);
    }

    // Exposes function syncCurrentUser
    internal KotlinRef<SyncDownloadSyncError__Internal> SyncCurrentUser() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      // Runs only the current-user step. The returned KotlinRef wraps whatever error object the
      // native call produced, and this wrapper does not inspect it.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.SyncCurrentUser(this.pointer.Ref).Wrap<SyncDownloadSyncError__Internal>();
    }

    // Exposes function syncCurrentUserFeatureFlags
    internal KotlinRef<SyncDownloadSyncError__Internal> SyncCurrentUserFeatureFlags() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.SyncCurrentUserFeatureFlags(this.pointer.Ref).Wrap<SyncDownloadSyncError__Internal>();
    }

    // Exposes function syncProjectVersions
    internal KotlinRef<SyncDownloadSyncError__Internal> SyncProjectVersions() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      // Project versions and projects are separate native calls. This class does not order them,
      // so a caller that needs both decides the sequence.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.SyncProjectVersions(this.pointer.Ref).Wrap<SyncDownloadSyncError__Internal>();
    }

    // Exposes function syncProjects
    internal KotlinRef<SyncDownloadSyncError__Internal> SyncProjects() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.SyncProjects(this.pointer.Ref).Wrap<SyncDownloadSyncError__Internal>();
    }

    // Exposes function syncUserOfferings
    internal KotlinRef<SyncDownloadSyncError__Internal> SyncUserOfferings() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("GlobalSync", "Accessing disposed object");
      }
      return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalSync.SyncUserOfferings(this.pointer.Ref).Wrap<SyncDownloadSyncError__Internal>();
    }
  }
}
