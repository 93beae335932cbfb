/*
 * Wraps a native Kotlin AnonymousDownloadTask and exposes its name as a string read from the
 * native side on first use. The constructor wraps the handle, fetches the type's function table
 * once, and sets up a Lazy that calls the name getter with the original handle. Only the first
 * read of Name crosses into native code; later reads return the cached string. As with the other
 * wrappers, the cast helpers check the native type, and FromPinned or FromStableRef build wrappers
 * around existing objects.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Anonymous {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sync.anonymous.AnonymousDownloadTask
  public class AnonymousDownloadTask : KotlinWrapper {
    internal readonly KotlinRef<SyncAnonymousAnonymousDownloadTask__Internal> pointer;

    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }

    /// <summary>
    /// Filled by the factory set in the constructor. Lazy's default thread-safety mode runs that
    /// factory at most once, even when several threads read Name at the same time.
    /// </summary>
    readonly Lazy<string> lazyName;

    // Exposes property name of type kotlin.String
    public string Name {
      get {
        return this.lazyName.Value;
      }
    }

    internal AnonymousDownloadTask(SyncAnonymousAnonymousDownloadTask__Internal item) {
      this.pointer = PinnedExtensions.Wrap(item);
      // The function table is read once here and captured by the closure, so the getter does not
      // look it up again.
      GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.AnonymousNamespace.AnonymousDownloadTaskVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.anonymous.anonymousDownloadTask;
      this.lazyName = new Lazy<string>(() => {
        // This check sits inside the factory, so it runs only on the first read. A name already
        // cached is still returned after dispose. An exception thrown here is cached by Lazy and
        // rethrown on every later read.
        if (this.isDisposed) {
          throw new ObjectDisposedException("AnonymousDownloadTask", "Accessing disposed object");
        }
        return model.Get_Name(item).UnwrapStringAndDispose();
      });
    }

    protected override void OnDispose() {
      this.pointer?.Dispose();
    }

    public override string ToString() {
      if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
     
      return base.ToString();
    }

    // Check that instance of base type com.dordetor.galbevan.sync.anonymous.AnonymousDownloadTask can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.anonymous.anonymousDownloadTask.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sync.anonymous.AnonymousDownloadTask to this type. 
    public static AnonymousDownloadTask TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sync.anonymous.AnonymousDownloadTask to this type. 
    public static AnonymousDownloadTask CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      AnonymousDownloadTask result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to AnonymousDownloadTask", other.GetType()));
      }
      return result;
    }

    internal static AnonymousDownloadTask FromStableRef(IntPtr stableRef) {
      return new AnonymousDownloadTask(new SyncAnonymousAnonymousDownloadTask__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static AnonymousDownloadTask FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new AnonymousDownloadTask(new SyncAnonymousAnonymousDownloadTask__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public AnonymousDownloadTask CreateNewRef() {
      return AnonymousDownloadTask.FromPinned(this);
    }
  }
}
