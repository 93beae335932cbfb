/*
 * Presents a native Kotlin GlobalDownloadTask to C# as a disposable wrapper with a read-only Name.
 * The constructor stores the handle in pointer and prepares a Lazy. On the first read of Name,
 * that Lazy calls the native getter through the GlobalDownloadTask function table and converts the
 * result to a string. The casting and rewrapping helpers check the native type through
 * Lib.instance before building a new wrapper.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Global {
  using System;
  using DordeTor.Foundation;
  using CodeGen;

  // A class representing declaration com.dordetor.galbevan.sync.global.GlobalDownloadTask
  public class GlobalDownloadTask : KotlinWrapper {
    internal readonly KotlinRef<SyncGlobalGlobalDownloadTask__Internal> pointer;

    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }

    readonly Lazy<string> lazyName;

    // Exposes property name of type kotlin.String
    public string Name {
      get {
        return this.lazyName.Value;
      }
    }

    internal GlobalDownloadTask(SyncGlobalGlobalDownloadTask__Internal item) {
      this.pointer = PinnedExtensions.Wrap(item);
      // The @ prefix lets global serve as a plain member name. The function table is fetched once
      // here and captured by the name factory.
      GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.GlobalNamespace.GlobalDownloadTaskVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalDownloadTask;
      this.lazyName = new Lazy<string>(() => {
        // Only the first read of Name can reach this check. Once a value is cached, reads after
        // dispose still return it.
        if (this.isDisposed) {
          throw new ObjectDisposedException("GlobalDownloadTask", "Accessing disposed object");
        }
        // Passes the constructor's item, captured by the closure, to the getter. The resulting
        // string is what every later Name read returns.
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

    // Check that instance of base type com.dordetor.galbevan.sync.global.GlobalDownloadTask can be cast to this type. 
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) { return true; }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.@global.globalDownloadTask.Type());
    }

    // Cast instance of base type com.dordetor.galbevan.sync.global.GlobalDownloadTask to this type. 
    public static GlobalDownloadTask TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }

    // Cast instance of base type com.dordetor.galbevan.sync.global.GlobalDownloadTask to this type. 
    public static GlobalDownloadTask CastFrom(KotlinWrapper other) {
      if (other == null) { return null; }
      GlobalDownloadTask result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException(String.Format("Cannot cast from {0} to GlobalDownloadTask", other.GetType()));
      }
      return result;
    }

    internal static GlobalDownloadTask FromStableRef(IntPtr stableRef) {
      return new GlobalDownloadTask(new SyncGlobalGlobalDownloadTask__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GlobalDownloadTask FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == default(IntPtr)) { return null; }
      return new GlobalDownloadTask(new SyncGlobalGlobalDownloadTask__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public GlobalDownloadTask CreateNewRef() {
      return GlobalDownloadTask.FromPinned(this);
    }
  }
}
