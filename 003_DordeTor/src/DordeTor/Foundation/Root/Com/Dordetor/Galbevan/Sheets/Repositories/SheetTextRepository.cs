/*
 * Wraps a native Kotlin repository handle for sheet texts in a disposable C# class. The class is
 * partial and holds only the handle in pointer. Its two queries call the native repository and
 * wrap the returned native query in ListQueryWrapper or OneQueryWrapper. Each wrapper gets a
 * lambda that turns raw results into C# values. The cast and ref helpers follow the same null and
 * type-test rules as the model wrappers.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories {
  public partial class SheetTextRepository : CodeGen.KotlinWrapper {
    internal readonly CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetTextRepository__Internal> pointer;

    /// <summary>
    /// Wraps item in a new KotlinRef directly instead of calling item.Wrap.
    /// </summary>
    internal SheetTextRepository(CodeGen.SheetsRepositoriesSheetTextRepository__Internal item)
    {
        pointer = new CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetTextRepository__Internal>(item);
    }
    internal override nint GetPinned() {
      return this.pointer.Pinned;
    }
    protected override void OnDispose() {
      this.pointer?.Dispose();
    }
    /// <summary>
    /// Both branches end in base.ToString; this wrapper never asks the native side for text, so the
    /// disposed branch only adds a marker.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return base.ToString();
    }
    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) returns null through FromPinned. Other
    /// wrappers are type-tested on the native side.
    /// </summary>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetTextRepository.Type());
    }
    public static SheetTextRepository TryCastFrom(CodeGen.KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      } else {
        return null;
      }
    }
    /// <summary>
    /// A null argument returns null; a failed type test throws InvalidCastException.
    /// </summary>
    public static SheetTextRepository CastFrom(CodeGen.KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetTextRepository");
      }
      return result;
    }
    /// <summary>
    /// Uses the pinned value of the stableRef object directly, with no CreateNewRef step.
    /// </summary>
    internal static SheetTextRepository FromStableRef(nint stableRef) {
      return new SheetTextRepository(new CodeGen.SheetsRepositoriesSheetTextRepository__Internal {
        pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
      });
    }
    /// <summary>
    /// A null source or zero handle gives null. Otherwise the new wrapper holds the handle from
    /// CreateNewRef, so it is disposed independently.
    /// </summary>
    internal static SheetTextRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new SheetTextRepository(new CodeGen.SheetsRepositoriesSheetTextRepository__Internal {
        pinned = kotlinPinned.CreateNewRef(),
      });
    }
    public SheetTextRepository CreateNewRef() {
      return FromPinned(this);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetTextModel> All() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetTextRepository", "Accessing disposed object");
      }
      // The native query is fetched now and handed to ListQueryWrapper. The lambda builds each
      // SheetTextModel from a fresh reference to the raw element rather than the element's own
      // handle.
      return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetTextModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetTextRepository.All(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetTextModel(new CodeGen.SheetsModelsSheetTextModel__Internal {
        pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef(),
      }));
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public OneQueryWrapper<bool> DoesAnySheetTextExist() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("SheetTextRepository", "Accessing disposed object");
      }
      // The native query result is mapped to a bool with ToBoolean.
      return new OneQueryWrapper<bool>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetTextRepository.DoesAnySheetTextExist(pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), (x) => x.ToBoolean());
    }
  }
}
