/*
 * Presents a native ViewableSceneUid as a C# object that owns one KotlinRef and releases it in
 * OnDispose. The public constructors build the native value, empty or from a uid string. Every
 * later call, whether for the cached UidString, Copy, equality, hash or text, goes through that
 * reference and throws ObjectDisposedException after disposal. Casting first checks the native
 * type and then wraps a new reference to the same object.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public class ViewableSceneUid : KotlinWrapper {
    internal readonly KotlinRef<ViewableSceneUid__Internal> pointer;
    private readonly Lazy<string> lazyUidString;

    internal override nint GetPinned() { return pointer.Pinned; }

    public string UidString => lazyUidString.Value;

    internal ViewableSceneUid(ViewableSceneUid__Internal item) {
      pointer = item.Wrap();
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid;
      // The check and the native read run only when UidString is first read. The Lazy then keeps
      // the string, so reads after disposal still return it without throwing.
      lazyUidString = new Lazy<string>(() => {
        if(isDisposed) throw new ObjectDisposedException("ViewableSceneUid", "Accessing disposed object");
        return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
      });
    }

    protected override void OnDispose() { pointer?.Dispose(); }
    /// <summary>
    /// Checks for disposal first, because KotlinToString throws on a disposed wrapper, which would
    /// make ToString itself throw.
    /// </summary>
    public override string ToString() { return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString(); }

    public static bool IsCastableFrom(KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.Type.Invoke());
    }

    public static ViewableSceneUid TryCastFrom(KotlinWrapper other) {
      return IsCastableFrom(other) ? FromPinned(other) : null;
    }

    public static ViewableSceneUid CastFrom(KotlinWrapper other) {
      if(other == null) return null;
      var ret = TryCastFrom(other);
      // Null input has already returned, so reaching here means either the native instance check
      // said no or the source handle was zero.
      if(ret == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to ViewableSceneUid", other.GetType()));
      return ret;
    }

    internal static ViewableSceneUid FromStableRef(nint stableRef) {
      // Wraps the pinned handle of the object that the stable reference resolves to.
      return new ViewableSceneUid(new ViewableSceneUid__Internal {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned});
    }

    internal static ViewableSceneUid FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero){
        return null;
      }
      return new ViewableSceneUid(new ViewableSceneUid__Internal {pinned = kotlinPinned.CreateNewRef()});
    }

    /// <summary>
    /// Gives a second wrapper over the same native object through FromPinned, and the two are
    /// disposed separately.
    /// </summary>
    public ViewableSceneUid CreateNewRef() { return FromPinned(this); }

    private static CodeGen.ViewableSceneUid__Internal BuildNative() {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.ViewableSceneUid.Invoke();
    }

    public ViewableSceneUid() : this(BuildNative()) { }

    private static CodeGen.ViewableSceneUid__Internal BuildNative(string viewableSceneUid) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.ViewableSceneUid_.Invoke(viewableSceneUid);
    }

    public ViewableSceneUid(string viewableSceneUid) : this(BuildNative(viewableSceneUid)) { }

    public ViewableSceneUid Copy(string viewableSceneUid) {
      if(isDisposed) throw new ObjectDisposedException("ViewableSceneUid", "Accessing disposed object");
      // The result is a new wrapper built from the native copy with the given uid string, and it
      // is disposed independently of this one.
      return new ViewableSceneUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.Copy.Invoke(pointer.Ref, viewableSceneUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other) {
      if(isDisposed) throw new ObjectDisposedException("ViewableSceneUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.KotlinEquals.Invoke(pointer.Ref, other);
    }

    public int KotlinHashCode() {
      if(isDisposed) throw new ObjectDisposedException("ViewableSceneUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.KotlinHashCode.Invoke(pointer.Ref);
    }

    public string KotlinToString() {
      if(isDisposed) throw new ObjectDisposedException("ViewableSceneUid", "Accessing disposed object");
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.viewableSceneUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
