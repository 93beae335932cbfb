/*
 * Wraps a native VersionSetUid object in a disposable C# class. The constructors get a native
 * instance through BuildNative and hold it in a KotlinRef, and each instance method checks for
 * disposal before it forwards through that reference. The cast helpers test the native type before
 * they wrap anything, and CreateNewRef or FromPinned give a second wrapper with its own reference,
 * so each wrapper is disposed on its own. UidString is read from the native side once and then
 * cached.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public class VersionSetUid : KotlinWrapper {
    internal readonly KotlinRef<VersionSetUid__Internal> pointer;
    /// <summary>
    /// Caches UidString after the first read. The disposed check inside the factory runs only on
    /// that first read, so a value cached before disposal is still returned afterwards.
    /// </summary>
    private readonly Lazy<string> lazyUidString;

    internal override nint GetPinned() { return pointer.Pinned; }

    public string UidString => lazyUidString.Value;

    internal VersionSetUid(VersionSetUid__Internal item) {
      pointer = item.Wrap();
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid;
      lazyUidString = new Lazy<string>(() => {
        if(isDisposed) throw new ObjectDisposedException("VersionSetUid", "Accessing disposed object");
        // Reads from the item captured at construction, not through pointer.
        return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
      });
    }

    protected override void OnDispose() { pointer?.Dispose(); }
    /// <summary>
    /// A disposed wrapper must not reach KotlinToString, which would throw ObjectDisposedException,
    /// so the disposed branch uses base.ToString with a prefix instead.
    /// </summary>
    public override string ToString() { return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString(); }

    public static bool IsCastableFrom(KotlinWrapper other) {
      // Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and returns null
      // instead of failing.
      return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.Type.Invoke());
    }

    public static VersionSetUid TryCastFrom(KotlinWrapper other) {
      return IsCastableFrom(other) ? FromPinned(other) : null;
    }

    public static VersionSetUid CastFrom(KotlinWrapper other) {
      if(other == null) return null;
      var ret = TryCastFrom(other);
      // A null result here means the native type check failed or the handle was zero, because a
      // null input has already returned above.
      if(ret == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to VersionSetUid", other.GetType()));
      return ret;
    }

    internal static VersionSetUid FromStableRef(nint stableRef) {
      return new VersionSetUid(new VersionSetUid__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
    }

    internal static VersionSetUid FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero){
        return null;
      }
      return new VersionSetUid(new VersionSetUid__Internal {pinned = kotlinPinned.CreateNewRef()});
    }

    public VersionSetUid CreateNewRef() { return FromPinned(this); }

    private static CodeGen.VersionSetUid__Internal BuildNative() {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.VersionSetUid.Invoke();
    }

    public VersionSetUid() : this(BuildNative()) { }

    private static CodeGen.VersionSetUid__Internal BuildNative(string versionSetUid) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.VersionSetUid_.Invoke(versionSetUid);
    }

    public VersionSetUid(string versionSetUid) : this(BuildNative(versionSetUid)) { }

    public VersionSetUid Copy(string versionSetUid) {
      if(isDisposed) throw new ObjectDisposedException("VersionSetUid", "Accessing disposed object");
      return new VersionSetUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.Copy.Invoke(pointer.Ref, versionSetUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
      if(isDisposed) throw new ObjectDisposedException("VersionSetUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.KotlinEquals.Invoke(pointer.Ref, other);
    }

    public int KotlinHashCode() {
      if(isDisposed) throw new ObjectDisposedException("VersionSetUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.KotlinHashCode.Invoke(pointer.Ref);
    }

    public string KotlinToString() {
      if(isDisposed) throw new ObjectDisposedException("VersionSetUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.versionSetUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
