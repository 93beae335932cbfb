/*
 * Wraps a handle to a Kotlin object that holds a submittal status uid string so .NET code can work
 * with it. All work is forwarded to the gGSubmittalStatusUid vtable on CodeGen.Lib.instance, using
 * the reference stored in pointer. The public constructors build a native object and then wrap it;
 * FromPinned and FromStableRef wrap one that already exists; each of these ends in the internal
 * constructor. Once disposed, Copy and the Kotlin* methods throw ObjectDisposedException, while
 * ToString and a UidString read earlier still return values.
 */
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public class GGSubmittalStatusUid : CodeGen.KotlinWrapper {
    /// <summary>
    /// Reference owned by this wrapper; every native call uses it, and OnDispose releases it.
    /// </summary>
    internal readonly CodeGen.KotlinRef<CodeGen.GGSubmittalStatusUid__Internal> pointer;
    /// <summary>
    /// Fetched on first access and kept afterwards; the default Lazy mode also keeps an exception
    /// raised by that first fetch, so it is thrown again on each later read.
    /// </summary>
    private readonly System.Lazy<String> lazyUidString;
    internal override nint GetPinned() {
      return pointer.Pinned;
    }
    public String UidString {
      get {
        return this.lazyUidString.Value;
      }
    }
    /// <summary>
    /// Final step of every creation path: it wraps item and captures model so that the lazy getter
    /// can call Get_UidString with item later.
    /// </summary>
    internal GGSubmittalStatusUid(CodeGen.GGSubmittalStatusUid__Internal item) {
      this.pointer = item.Wrap();
      CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalStatusUidVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid;
      lazyUidString = new System.Lazy<String>(
        () => {
          // Applies only to the first read; a cached value is still returned after Dispose.
          if (isDisposed) {
            throw new System.ObjectDisposedException("GGSubmittalStatusUid", "Accessing disposed object");
          }
          return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
        }
      );
    }
    /// <summary>
    /// Null-conditional, so disposal also runs when pointer is unset.
    /// </summary>
    protected override void OnDispose() {
      this.pointer?.Dispose();
    }
    /// <summary>
    /// After Dispose this returns a marked base string rather than calling into Kotlin.
    /// </summary>
    public override string ToString() {
      if (isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return this.KotlinToString();
    }
    /// <summary>
    /// True for null, so TryCastFrom(null) falls through to FromPinned and returns null.
    /// </summary>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      return other == null
        || CodeGen.Lib.instance.IsInstance.Invoke(
          other.GetPinned(),
          CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.Type.Invoke()
        );
    }
    public static GGSubmittalStatusUid? TryCastFrom(CodeGen.KotlinWrapper? other) {
      if (IsCastableFrom(other)) {
        return GGSubmittalStatusUid.FromPinned(other);
      }
      return null;
    }
    /// <summary>
    /// Null input returns null; a non-null wrapper of the wrong Kotlin type throws
    /// InvalidCastException.
    /// </summary>
    public static GGSubmittalStatusUid? CastFrom(CodeGen.KotlinWrapper? other) {
      if (other == null) {
        return null;
      }
      GGSubmittalStatusUid? wrapped = TryCastFrom(other);
      if (wrapped == null) {
        throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalStatusUid");
      } else {
        return wrapped;
      }
    }
    /// <summary>
    /// Resolves the stable reference and wraps the resulting pinned handle.
    /// </summary>
    internal static GGSubmittalStatusUid FromStableRef(nint stableRef) {
      return new GGSubmittalStatusUid(
        new CodeGen.GGSubmittalStatusUid__Internal {
          pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(
            stableRef
          ).pinned
        }
      );
    }
    /// <summary>
    /// A null source or a zero handle gives null.
    /// </summary>
    internal static GGSubmittalStatusUid? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
        return null;
      } else {
        // Uses a fresh reference from CreateNewRef, so the source and the new wrapper each dispose
        // only their own handle.
        return new GGSubmittalStatusUid(new CodeGen.GGSubmittalStatusUid__Internal {pinned = kotlinPinned.CreateNewRef()});
      }
    }
    /// <summary>
    /// Wraps the same Kotlin object a second time through FromPinned.
    /// </summary>
    public GGSubmittalStatusUid? CreateNewRef() {
      return GGSubmittalStatusUid.FromPinned(this);
    }
    static private CodeGen.GGSubmittalStatusUid__Internal BuildNative() {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.GGSubmittalStatusUid.Invoke();
    }
    /// <summary>
    /// Wraps a native instance created by the parameterless Kotlin constructor.
    /// </summary>
    public GGSubmittalStatusUid() : this(BuildNative()) {
    }
    static private CodeGen.GGSubmittalStatusUid__Internal BuildNative(String gGSubmittalStatusUid) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.GGSubmittalStatusUid_.Invoke(
        gGSubmittalStatusUid
      );
    }
    /// <summary>
    /// The native instance is built from the string before it is wrapped.
    /// </summary>
    public GGSubmittalStatusUid(String gGSubmittalStatusUid) : this(BuildNative(gGSubmittalStatusUid)) {
    }
    /// <summary>
    /// Builds a new wrapper from the native Copy of this instance and the given string; the
    /// original is unchanged.
    /// </summary>
    public GGSubmittalStatusUid Copy(String gGSubmittalStatusUid) {
      if (isDisposed) {
        throw new System.ObjectDisposedException("GGSubmittalStatusUid", "Accessing disposed object");
      }
      return new GGSubmittalStatusUid(
        CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.Copy.Invoke(
          this.pointer.Ref,
          gGSubmittalStatusUid
        )
      );
    }
    /// <summary>
    /// Expects an unwrapped Kotlin value as the other operand.
    /// </summary>
    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
      if (isDisposed) {
        throw new System.ObjectDisposedException("GGSubmittalStatusUid", "Accessing disposed object");
      }
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.KotlinEquals.Invoke(
        this.pointer.Ref,
        other
      );
    }
    public int KotlinHashCode() {
      if (isDisposed) {
        throw new System.ObjectDisposedException("GGSubmittalStatusUid", "Accessing disposed object");
      }
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.KotlinHashCode.Invoke(
        this.pointer.Ref
      );
    }
    public String KotlinToString() {
      if (isDisposed) {
        throw new System.ObjectDisposedException("GGSubmittalStatusUid", "Accessing disposed object");
      }
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalStatusUid.KotlinToString.Invoke(
        this.pointer.Ref
      ).UnwrapStringAndDispose();
    }
  }
}
