/*
 * Wraps a native Kotlin object that records a favorite entry, made of a SheetHistoryUid plus
 * created and updated timestamps, in a disposable C# class. One native handle lives in pointer.
 * The three properties read from the native side once each through Lazy factories and then return
 * the cached value. Instances come from internal items through the cast and ref helpers, or from
 * plain values through BuildNative. Copy returns a new native-backed wrapper, and OnDispose
 * releases the handle together with any SheetHistoryUid wrapper the property created.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models {
  public class SheetFavoriteModel : CodeGen.KotlinWrapper {
    internal readonly CodeGen.KotlinRef<CodeGen.SheetsModelsSheetFavoriteModel__Internal> pointer;
    internal override nint GetPinned() {
      return this.pointer.Pinned;
    }
    /// <summary>
    /// The disposed check sits inside each factory. A value read before disposal stays available
    /// afterwards, but a first read after disposal throws ObjectDisposedException.
    /// </summary>
    private readonly Lazy<DateTime> lazyCreatedAt;
    private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid> lazySheetHistoryUid;
    private readonly Lazy<DateTime> lazyUpdatedAt;
    public DateTime CreatedAt {
      get {
        return lazyCreatedAt.Value;
      }
    }
    public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid SheetHistoryUid {
      get {
        return lazySheetHistoryUid.Value;
      }
    }
    public DateTime UpdatedAt {
      get {
        return lazyUpdatedAt.Value;
      }
    }
    internal SheetFavoriteModel(CodeGen.SheetsModelsSheetFavoriteModel__Internal item) : base() {
      pointer = item.Wrap<CodeGen.SheetsModelsSheetFavoriteModel__Internal>();
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel;
      // Reads through the constructor's item argument, not through pointer. The converted DateTime
      // needs no later cleanup, which is why OnDispose ignores it.
      lazyCreatedAt = new Lazy<DateTime>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
        }
        return model.Get_CreatedAt(item).ToDateTimeAndDispose();
      });
      // Creates a SheetHistoryUid wrapper that this object owns and disposes in OnDispose. The
      // returned instance is only usable while this wrapper is undisposed.
      lazySheetHistoryUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
        }
        return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid(model.Get_SheetHistoryUid(item));
      });
      // Same pattern as CreatedAt: a one-time native read converted to a plain DateTime.
      lazyUpdatedAt = new Lazy<DateTime>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
        }
        return model.Get_UpdatedAt(item).ToDateTimeAndDispose();
      });
    }
    /// <summary>
    /// Only SheetHistoryUid is a wrapper that needs disposing; the two dates are plain values.
    /// IsValueCreated prevents the factory from running just to dispose a value nobody read.
    /// </summary>
    protected override void OnDispose() {
      this.pointer?.Dispose();
      if (this.lazySheetHistoryUid.IsValueCreated) {
        this.lazySheetHistoryUid.Value?.Dispose();
      }
    }
    /// <summary>
    /// KotlinToString would throw once disposed, so this branch returns the marked base CLR text
    /// instead of failing.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return this.KotlinToString();
    }
    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) flows into FromPinned and returns null. Any
    /// other wrapper is tested on the native side against the SheetFavoriteModel type.
    /// </summary>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel.Type());
    }
    /// <summary>
    /// A successful cast yields a separate wrapper from FromPinned, not other itself. A failed type
    /// test yields null.
    /// </summary>
    public static SheetFavoriteModel TryCastFrom(CodeGen.KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      } else {
        return null;
      }
    }
    /// <summary>
    /// Turns a failed type test into InvalidCastException with other's CLR type in the message. A
    /// null argument returns null.
    /// </summary>
    public static SheetFavoriteModel CastFrom(CodeGen.KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetFavoriteModel");
      }
      return result;
    }
    /// <summary>
    /// The pinned value of the object looked up by stableRef is stored as is, with no CreateNewRef
    /// call.
    /// </summary>
    internal static SheetFavoriteModel FromStableRef(nint stableRef) {
      return new SheetFavoriteModel(new CodeGen.SheetsModelsSheetFavoriteModel__Internal {
        pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
      });
    }
    /// <summary>
    /// Returns null for a null source or a zero handle. Otherwise the wrapper stores the handle
    /// from CreateNewRef, not the source's handle, so the two are disposed independently.
    /// </summary>
    internal static SheetFavoriteModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new SheetFavoriteModel(new CodeGen.SheetsModelsSheetFavoriteModel__Internal {
        pinned = kotlinPinned.CreateNewRef(),
      });
    }
    /// <summary>
    /// A second wrapper over the same native object; it needs its own disposal.
    /// </summary>
    public SheetFavoriteModel CreateNewRef() {
      return FromPinned(this);
    }
    /// <summary>
    /// Static so the public constructor can compute the native item in its initializer. Both dates
    /// are converted to native values that live only until this method returns. sheetHistoryUid
    /// must be non-null because its pointer is dereferenced.
    /// </summary>
    private static CodeGen.SheetsModelsSheetFavoriteModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid sheetHistoryUid, DateTime createdAt, DateTime updatedAt) {
      using var __ref0 = createdAt.ToNative();
      using var __ref1 = updatedAt.ToNative();
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel.SheetFavoriteModel(sheetHistoryUid.pointer.Ref, __ref0.Ref, __ref1.Ref);
    }
    public SheetFavoriteModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid sheetHistoryUid, DateTime createdAt, DateTime updatedAt) : this(BuildNative(sheetHistoryUid, createdAt, updatedAt)) {
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public SheetFavoriteModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetHistoryUid sheetHistoryUid, DateTime createdAt, DateTime updatedAt) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
      }
      // Both native dates are released when Copy returns. The native Copy takes this object's
      // handle first, then the uid and the two dates in parameter order, and builds a new object
      // while this one stays as it was.
      using var __ref0 = createdAt.ToNative();
      using var __ref1 = updatedAt.ToNative();
      return new SheetFavoriteModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel.Copy(pointer.Ref, sheetHistoryUid.pointer.Ref, __ref0.Ref, __ref1.Ref));
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
      }
      // Equality is decided on the native side, against a raw internal handle rather than a
      // wrapper.
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel.KotlinEquals(pointer.Ref, other);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public int KotlinHashCode() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
      }
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel.KotlinHashCode(pointer.Ref);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public string KotlinToString() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetFavoriteModel", "Accessing disposed object");
      }
      // Converts the native string to a CLR string and releases the native one in the same call.
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetFavoriteModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
