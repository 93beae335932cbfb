/*
 * Wraps a native Kotlin history entry for a sheet, holding its SheetUid, a VersionSetUid, a
 * version name and an issuance date, in a disposable C# class. pointer holds the native handle.
 * Four Lazy factories each read one property from the native side on first access and cache it.
 * Instances are created from internal items by the cast and ref helpers, or from plain values
 * through BuildNative. Copy produces a new native-backed wrapper. OnDispose releases the handle
 * and the two uid wrappers if they were created.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models {
  public class SheetHistoryItemModel : CodeGen.KotlinWrapper {
    internal readonly CodeGen.KotlinRef<CodeGen.SheetsModelsSheetHistoryItemModel__Internal> pointer;
    internal override nint GetPinned() {
      return this.pointer.Pinned;
    }
    /// <summary>
    /// Every factory checks isDisposed itself. A value read before disposal is still returned
    /// afterwards, while a first read after disposal throws ObjectDisposedException.
    /// </summary>
    private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid> lazySheetUid;
    private readonly Lazy<DateTime> lazyVersionIssuanceDate;
    private readonly Lazy<string> lazyVersionName;
    private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid> lazyVersionUid;
    public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid SheetUid {
      get {
        return lazySheetUid.Value;
      }
    }
    public DateTime VersionIssuanceDate {
      get {
        return lazyVersionIssuanceDate.Value;
      }
    }
    public string VersionName {
      get {
        return lazyVersionName.Value;
      }
    }
    public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid VersionUid {
      get {
        return lazyVersionUid.Value;
      }
    }
    internal SheetHistoryItemModel(CodeGen.SheetsModelsSheetHistoryItemModel__Internal item) : base() {
      pointer = item.Wrap<CodeGen.SheetsModelsSheetHistoryItemModel__Internal>();
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel;
      // Reads through the item given to the constructor. The new SheetUid wrapper is owned by this
      // object and disposed with it, so callers use it only while this wrapper is undisposed.
      lazySheetUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
        }
        return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid(model.Get_SheetUid(item));
      });
      // Converted to a plain DateTime, so OnDispose has nothing to release for this value.
      lazyVersionIssuanceDate = new Lazy<DateTime>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
        }
        return model.Get_VersionIssuanceDate(item).ToDateTimeAndDispose();
      });
      // The native string is unwrapped into a CLR string and released in one call. The cached
      // string needs no disposal.
      lazyVersionName = new Lazy<string>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
        }
        return model.Get_VersionName(item).UnwrapStringAndDispose();
      });
      // The property is named VersionUid but holds a VersionSetUid wrapper. Like SheetUid, it is
      // owned by this object and disposed in OnDispose.
      lazyVersionUid = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
        }
        return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid(model.Get_VersionUid(item));
      });
    }
    /// <summary>
    /// Releases the handle, then each uid wrapper only if its property was read. IsValueCreated
    /// keeps the factories from running during disposal. The date and the string are plain values
    /// and need no cleanup.
    /// </summary>
    protected override void OnDispose() {
      this.pointer?.Dispose();
      if (this.lazySheetUid.IsValueCreated) {
        this.lazySheetUid.Value?.Dispose();
      }
      if (this.lazyVersionUid.IsValueCreated) {
        this.lazyVersionUid.Value?.Dispose();
      }
    }
    /// <summary>
    /// After disposal KotlinToString would throw, so the marked base CLR text is returned instead.
    /// Before disposal the native side supplies the text.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return this.KotlinToString();
    }
    /// <summary>
    /// Returns true for null, which lets TryCastFrom(null) reach FromPinned and return null. A
    /// non-null wrapper is checked on the native side against the SheetHistoryItemModel type.
    /// </summary>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel.Type());
    }
    /// <summary>
    /// Success gives a separate wrapper from FromPinned rather than other itself. A failed type
    /// test gives null.
    /// </summary>
    public static SheetHistoryItemModel TryCastFrom(CodeGen.KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      } else {
        return null;
      }
    }
    /// <summary>
    /// A failed type test throws InvalidCastException naming other's CLR type. A null argument
    /// returns null.
    /// </summary>
    public static SheetHistoryItemModel CastFrom(CodeGen.KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetHistoryItemModel");
      }
      return result;
    }
    /// <summary>
    /// Stores the pinned value of the object found for stableRef directly, skipping the
    /// CreateNewRef call that FromPinned makes.
    /// </summary>
    internal static SheetHistoryItemModel FromStableRef(nint stableRef) {
      return new SheetHistoryItemModel(new CodeGen.SheetsModelsSheetHistoryItemModel__Internal {
        pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
      });
    }
    /// <summary>
    /// A null source or zero handle returns null. Otherwise the new wrapper holds the handle from
    /// CreateNewRef instead of the source's, so each wrapper is released separately.
    /// </summary>
    internal static SheetHistoryItemModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new SheetHistoryItemModel(new CodeGen.SheetsModelsSheetHistoryItemModel__Internal {
        pinned = kotlinPinned.CreateNewRef(),
      });
    }
    /// <summary>
    /// Produces an independent wrapper over the same native object, which the caller disposes on
    /// its own.
    /// </summary>
    public SheetHistoryItemModel CreateNewRef() {
      return FromPinned(this);
    }
    /// <summary>
    /// Static so the public constructor can build the native item in its initializer. versionName
    /// is passed straight through as a CLR string, while the date is converted to a native value
    /// that lives only until this method returns. sheetUid and versionUid must be non-null because
    /// their pointers are read.
    /// </summary>
    private static CodeGen.SheetsModelsSheetHistoryItemModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid sheetUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid versionUid, string versionName, DateTime versionIssuanceDate) {
      using var __ref0 = versionIssuanceDate.ToNative();
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel.SheetHistoryItemModel(sheetUid.pointer.Ref, versionUid.pointer.Ref, versionName, __ref0.Ref);
    }
    public SheetHistoryItemModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid sheetUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid versionUid, string versionName, DateTime versionIssuanceDate) : this(BuildNative(sheetUid, versionUid, versionName, versionIssuanceDate)) {
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public SheetHistoryItemModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.SheetUid sheetUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid versionUid, string versionName, DateTime versionIssuanceDate) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
      }
      // The native date is released when Copy returns. The native Copy gets this object's handle,
      // then the arguments in parameter order, and returns a new object while this wrapper is
      // unchanged.
      using var __ref0 = versionIssuanceDate.ToNative();
      return new SheetHistoryItemModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel.Copy(pointer.Ref, sheetUid.pointer.Ref, versionUid.pointer.Ref, versionName, __ref0.Ref));
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
      }
      // Compares against a raw internal handle, with equality decided on the native side.
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel.KotlinEquals(pointer.Ref, other);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public int KotlinHashCode() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
      }
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel.KotlinHashCode(pointer.Ref);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public string KotlinToString() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetHistoryItemModel", "Accessing disposed object");
      }
      // The native text is unwrapped into a CLR string and released in the same call.
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryItemModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
