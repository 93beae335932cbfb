/*
 * Wraps a native Kotlin object carrying five values: an optional bound entity, a publish flag, a
 * palette override, text content and a uid. Each value is read from native code only on first
 * access and then cached; strings are converted and their native copies disposed at once. The
 * wrapper-typed values, BoundEntityInfo and PaletteOverride, are disposed together with this
 * object, while the bool and strings need no cleanup. New native objects are built from C#
 * arguments, with a null bound entity passed as an empty reference, and a constructor argument
 * order that differs from the property order.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
  public class CreateContext : KotlinWrapper  {
    /// <summary>
    /// Owning handle; OnDispose releases it and GetPinned exposes its address.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsCreateContext__Internal> pointer;
    internal override IntPtr GetPinned() { return pointer.Pinned; }
    /// <summary>
    /// Cached on first read; the value may be null when the native object has no bound entity.
    /// </summary>
    readonly Lazy<BoundEntityInfo> lazyBoundEntityInfo;
    public BoundEntityInfo BoundEntityInfo { get { return lazyBoundEntityInfo.Value; } }
    /// <summary>
    /// Each of the lazy fields below calls the native getter at most once; later reads return the
    /// cached value.
    /// </summary>
    readonly Lazy<bool> lazyIsPublished;
    public bool IsPublished { get { return lazyIsPublished.Value; } }
    readonly Lazy<Palette> lazyPaletteOverride;
    public Palette PaletteOverride { get { return lazyPaletteOverride.Value; } }
    readonly Lazy<string> lazyTextContent;
    public string TextContent { get { return lazyTextContent.Value; } }
    readonly Lazy<string> lazyUid;
    public string Uid { get { return lazyUid.Value; } }
    internal CreateContext(Av2foundationToolsCreateContext__Internal item) {
      pointer = item.Wrap();
      var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext;
      // A zero pinned address from the getter means no bound entity, so null is cached instead of
      // a wrapper around nothing.
      this.lazyBoundEntityInfo = new Lazy<BoundEntityInfo>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(CreateContext), "Accessing disposed object"); return model.Get_BoundEntityInfo(item) is var t && t.pinned != IntPtr.Zero ? new BoundEntityInfo(t) : null; });
      this.lazyIsPublished = new Lazy<bool>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(CreateContext), "Accessing disposed object"); return model.Get_IsPublished(item); });
      // Unlike BoundEntityInfo, no zero check is made here, so a wrapper is always built around
      // whatever the getter returns.
      this.lazyPaletteOverride = new Lazy<Palette>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(CreateContext), "Accessing disposed object"); return new Palette(model.Get_PaletteOverride(item)); });
      // The native string is unwrapped and its native copy disposed right away, so only the
      // managed string is cached.
      this.lazyTextContent = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(CreateContext), "Accessing disposed object"); return model.Get_TextContent(item).UnwrapStringAndDispose(); });
      this.lazyUid = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException(nameof(CreateContext), "Accessing disposed object"); return model.Get_Uid(item).UnwrapStringAndDispose(); });
    }

    /// <summary>
    /// Only the two wrapper-typed values own native handles; the null-conditional call covers a
    /// cached null BoundEntityInfo.
    /// </summary>
    protected override void OnDispose() {
      pointer?.Dispose();
      if (lazyBoundEntityInfo.IsValueCreated) {
        lazyBoundEntityInfo.Value?.Dispose();
      }
      if (lazyPaletteOverride.IsValueCreated) {
        lazyPaletteOverride.Value?.Dispose();
      }
    }
    /// <summary>
    /// Disposed instances skip the native call, so ToString is safe to use for logging after
    /// disposal.
    /// </summary>
    public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

    /// <summary>
    /// Null counts as castable, and TryCastFrom(null) then yields null via FromPinned.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext.Type());

    public static CreateContext TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) return FromPinned(other);
      return null;
    }
    /// <summary>
    /// Returns null for null, the cast object for a matching native type, and throws otherwise.
    /// </summary>
    public static CreateContext CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      if (TryCastFrom(other) is CreateContext t) {
        return t;
      }
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to CreateContext");
    }

    internal static CreateContext FromStableRef(IntPtr stableRef) {
      // Wraps the looked-up object's pinned address directly rather than taking a new reference.
      return new CreateContext(new Av2foundationToolsCreateContext__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static CreateContext FromPinned(IKotlinPinned kotlinPinned) {
      // A null holder or a zero address returns null.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new CreateContext(new Av2foundationToolsCreateContext__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    /// <summary>
    /// Returns a separate wrapper over a new reference, with its own handle to dispose.
    /// </summary>
    public CreateContext CreateNewRef() {
      return FromPinned(this);
    }

    /// <summary>
    /// paletteOverride is dereferenced directly and must be non-null; a null boundEntityInfo is
    /// replaced by an empty KotlinRef whose Ref is passed on. Arguments go in the order palette,
    /// entity, flag, uid, text.
    /// </summary>
    static Av2foundationToolsCreateContext__Internal BuildNative (Palette paletteOverride, BoundEntityInfo boundEntityInfo, bool isPublished, string uid, string textContent) => 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext.CreateContext(paletteOverride.pointer.Ref, (boundEntityInfo?.pointer ?? new KotlinRef<Av2foundationToolsBoundEntityInfo__Internal>()).Ref, isPublished, uid, textContent);
    /// <summary>
    /// Note the parameter order: uid comes before textContent, the reverse of the property
    /// declarations above.
    /// </summary>
    public CreateContext(Palette paletteOverride, BoundEntityInfo boundEntityInfo, bool isPublished, string uid, string textContent) : this(BuildNative(paletteOverride, boundEntityInfo, isPublished, uid, textContent)) { }

    /// <summary>
    /// Applies the same null handling as BuildNative; the result is a new wrapper that the caller
    /// owns.
    /// </summary>
    public CreateContext Copy(Palette paletteOverride, BoundEntityInfo boundEntityInfo, bool isPublished, string uid, string textContent) => isDisposed ? throw new ObjectDisposedException(nameof(CreateContext), "Accessing disposed object") : 
      new CreateContext(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext.Copy(this.pointer.Ref, paletteOverride.pointer.Ref, (boundEntityInfo?.pointer ?? new KotlinRef<Av2foundationToolsBoundEntityInfo__Internal>()).Ref, isPublished, uid, textContent));

    /// <summary>
    /// Equality is decided by the native side against a raw native value.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other) => isDisposed ? throw new ObjectDisposedException(nameof(CreateContext),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext.KotlinEquals(pointer.Ref, other);
    public int KotlinHashCode() => isDisposed ? throw new ObjectDisposedException(nameof(CreateContext),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext.KotlinHashCode(pointer.Ref);
    /// <summary>
    /// Like the other Kotlin members, this throws ObjectDisposedException after disposal.
    /// </summary>
    public string KotlinToString() => isDisposed ? throw new ObjectDisposedException(nameof(CreateContext),"Accessing disposed object") : 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.createContext.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
  }
}
