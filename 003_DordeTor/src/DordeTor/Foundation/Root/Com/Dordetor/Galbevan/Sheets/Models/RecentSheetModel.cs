/*
 * Wraps a native Kotlin object holding a last-viewed date and a SheetModel in a disposable C#
 * class. The instance keeps one native handle in pointer. Each property reads its value from the
 * native side the first time it is used, through a Lazy factory, and caches it. Instances are
 * built either from an internal item (cast helpers, stable refs, query results) or from plain
 * values through BuildNative. Copy asks the native side for a new object instead of changing this
 * one. OnDispose releases the handle and any SheetModel wrapper the property created.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models {
  public class RecentSheetModel : CodeGen.KotlinWrapper {
    internal readonly CodeGen.KotlinRef<CodeGen.SheetsModelsRecentSheetModel__Internal> pointer;
    internal override nint GetPinned() {
      return this.pointer.Pinned;
    }
    /// <summary>
    /// Each factory runs at most once and holds the disposed check itself. A value read before
    /// disposal therefore keeps being returned afterwards, while a first read after disposal throws
    /// ObjectDisposedException.
    /// </summary>
    private readonly Lazy<DateTime> lazyLastViewedDate;
    private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel> lazySheetModel;
    public DateTime LastViewedDate {
      get {
        return lazyLastViewedDate.Value;
      }
    }
    public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel SheetModel {
      get {
        return lazySheetModel.Value;
      }
    }
    internal RecentSheetModel(CodeGen.SheetsModelsRecentSheetModel__Internal item) : base() {
      pointer = item.Wrap<CodeGen.SheetsModelsRecentSheetModel__Internal>();
      var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel;
      // Reads through the item passed to this constructor rather than through pointer. The
      // DateTime result is a plain value, so OnDispose has nothing to release for it.
      lazyLastViewedDate = new Lazy<DateTime>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("RecentSheetModel", "Accessing disposed object");
        }
        return model.Get_LastViewedDate(item).ToDateTimeAndDispose();
      });
      // The first read creates a new SheetModel wrapper that this object owns. OnDispose disposes
      // it, so a SheetModel taken from the property is only usable while this wrapper is
      // undisposed.
      lazySheetModel = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel>(()=> {
        if (isDisposed) {
          throw new ObjectDisposedException("RecentSheetModel", "Accessing disposed object");
        }
        return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel(model.Get_SheetModel(item));
      });
    }
    /// <summary>
    /// Releases this wrapper's handle first. The SheetModel is disposed only if the property was
    /// read; checking IsValueCreated avoids running the factory just to create a wrapper and
    /// dispose it at once.
    /// </summary>
    protected override void OnDispose() {
      this.pointer?.Dispose();
      if (this.lazySheetModel.IsValueCreated) {
        this.lazySheetModel.Value?.Dispose();
      }
    }
    /// <summary>
    /// KotlinToString throws on a disposed wrapper, so this branch falls back to the base CLR text
    /// with a marker. Otherwise the native side produces the text.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return this.KotlinToString();
    }
    /// <summary>
    /// Returns true for null, so TryCastFrom(null) reaches FromPinned, which returns null. For a
    /// non-null wrapper the native runtime tests its pinned object against the RecentSheetModel
    /// type.
    /// </summary>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel.Type());
    }
    /// <summary>
    /// On success the result is a separate wrapper built by FromPinned, not other itself. It is
    /// null when the type test fails or other is null.
    /// </summary>
    public static RecentSheetModel TryCastFrom(CodeGen.KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      } else {
        return null;
      }
    }
    /// <summary>
    /// Unlike TryCastFrom, a failed type test throws InvalidCastException naming other's CLR type.
    /// Null input still returns null without throwing.
    /// </summary>
    public static RecentSheetModel CastFrom(CodeGen.KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to RecentSheetModel");
      }
      return result;
    }
    /// <summary>
    /// Takes the pinned value of the object found for stableRef directly, without the CreateNewRef
    /// step that FromPinned performs.
    /// </summary>
    internal static RecentSheetModel FromStableRef(nint stableRef) {
      return new RecentSheetModel(new CodeGen.SheetsModelsRecentSheetModel__Internal {
        pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
      });
    }
    /// <summary>
    /// A null source or a zero handle gives null. Otherwise the new wrapper stores the handle
    /// returned by CreateNewRef instead of the source's own handle, so each wrapper is disposed on
    /// its own.
    /// </summary>
    internal static RecentSheetModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new RecentSheetModel(new CodeGen.SheetsModelsRecentSheetModel__Internal {
        pinned = kotlinPinned.CreateNewRef(),
      });
    }
    /// <summary>
    /// Builds another wrapper for the same native object through FromPinned; the caller disposes it
    /// separately from this one.
    /// </summary>
    public RecentSheetModel CreateNewRef() {
      return FromPinned(this);
    }
    /// <summary>
    /// Must be static because a constructor initializer can only call static code, and the public
    /// constructor needs the native item before chaining. The using declaration keeps the native
    /// date alive only until the constructor call returns. sheetModel must be non-null because its
    /// pointer is read.
    /// </summary>
    private static CodeGen.SheetsModelsRecentSheetModel__Internal BuildNative(DateTime lastViewedDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel sheetModel) {
      using var __ref0 = lastViewedDate.ToNative();
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel.RecentSheetModel(__ref0.Ref, sheetModel.pointer.Ref);
    }
    public RecentSheetModel(DateTime lastViewedDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel sheetModel) : this(BuildNative(lastViewedDate, sheetModel)) {
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public RecentSheetModel Copy(DateTime lastViewedDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetModel sheetModel) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("RecentSheetModel", "Accessing disposed object");
      }
      // The native Copy receives this object's handle, then the date, then the sheet. The result
      // is a new wrapper, and this one is left unchanged.
      using var __ref0 = lastViewedDate.ToNative();
      return new RecentSheetModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel.Copy(pointer.Ref, __ref0.Ref, sheetModel.pointer.Ref));
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("RecentSheetModel", "Accessing disposed object");
      }
      // other is a raw internal handle, not a wrapper, and the comparison is decided on the native
      // side.
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel.KotlinEquals(pointer.Ref, other);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public int KotlinHashCode() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("RecentSheetModel", "Accessing disposed object");
      }
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel.KotlinHashCode(pointer.Ref);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public string KotlinToString() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("RecentSheetModel", "Accessing disposed object");
      }
      // The returned native string is turned into a CLR string and released in a single call.
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.recentSheetModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
