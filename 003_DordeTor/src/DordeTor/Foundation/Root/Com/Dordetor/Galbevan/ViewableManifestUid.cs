/*
 * Holds a native ViewableManifestUid instance in a KotlinRef and exposes it as a disposable C#
 * object. Construction goes through BuildNative, either empty or from a string. The native handle
 * is then used by the lazily read UidString and by the Copy, equality, hash and string calls, and
 * each of these first rejects use after disposal. Static cast helpers check the native runtime
 * type before they create a wrapper with a fresh reference.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public class ViewableManifestUid : KotlinWrapper {
    internal readonly KotlinRef<ViewableManifestUid__Internal> pointer;
    private readonly Lazy<string> lazyUidString;

    internal override nint GetPinned() { return pointer.Pinned; }

    public string UidString => lazyUidString.Value;

    internal ViewableManifestUid(ViewableManifestUid__Internal item) {
      pointer = item.Wrap();
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid;
      // Built once per wrapper. The first access to UidString runs this check and the native read,
      // and later accesses reuse the stored string even if the wrapper has been disposed since.
      lazyUidString = new Lazy<string>(() => {
        if(isDisposed) throw new ObjectDisposedException("ViewableManifestUid", "Accessing disposed object");
        return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
      });
    }

    protected override void OnDispose() { pointer?.Dispose(); }
    public override string ToString() { return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString(); }

    public static bool IsCastableFrom(KotlinWrapper other) {
      // Returns true for null, so CastFrom and TryCastFrom pass null through as null. For any
      // other argument it asks the native runtime whether the pinned object is an instance of this
      // type.
      return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.Type.Invoke());
    }

    public static ViewableManifestUid TryCastFrom(KotlinWrapper other) {
      return IsCastableFrom(other) ? FromPinned(other) : null;
    }

    public static ViewableManifestUid CastFrom(KotlinWrapper other) {
      if(other == null) return null;
      var ret = TryCastFrom(other);
      if(ret == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to ViewableManifestUid", other.GetType()));
      return ret;
    }

    internal static ViewableManifestUid FromStableRef(nint stableRef) {
      return new ViewableManifestUid(new ViewableManifestUid__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
    }

    internal static ViewableManifestUid FromPinned(IKotlinPinned kotlinPinned) {
      // A null source and a source whose handle is zero both give null. Otherwise a new reference
      // is taken, so the result holds its own handle, and disposing it does not dispose the source
      // wrapper.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero){
        return null;
      }
      return new ViewableManifestUid(new ViewableManifestUid__Internal {pinned = kotlinPinned.CreateNewRef()});
    }

    public ViewableManifestUid CreateNewRef() { return FromPinned(this); }

    private static CodeGen.ViewableManifestUid__Internal BuildNative() {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.ViewableManifestUid.Invoke();
    }

    public ViewableManifestUid() : this(BuildNative()) { }

    private static CodeGen.ViewableManifestUid__Internal BuildNative(string viewableManifestUid) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.ViewableManifestUid_.Invoke(viewableManifestUid);
    }

    public ViewableManifestUid(string viewableManifestUid) : this(BuildNative(viewableManifestUid)) { }

    /// <summary>
    /// Returns a separate wrapper around the native copy made with the new uid string, and that
    /// wrapper has its own handle to dispose.
    /// </summary>
    public ViewableManifestUid Copy(string viewableManifestUid) {
      if(isDisposed) throw new ObjectDisposedException("ViewableManifestUid", "Accessing disposed object");
      return new ViewableManifestUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.Copy.Invoke(pointer.Ref, viewableManifestUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
      if(isDisposed) throw new ObjectDisposedException("ViewableManifestUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.KotlinEquals.Invoke(pointer.Ref, other);
    }

    public int KotlinHashCode() {
      if(isDisposed) throw new ObjectDisposedException("ViewableManifestUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.KotlinHashCode.Invoke(pointer.Ref);
    }

    public string KotlinToString() {
      if(isDisposed) throw new ObjectDisposedException("ViewableManifestUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableManifestUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
