/*
 * Wraps a native Kotlin repository for version sets in a disposable C# class that holds only a
 * handle in pointer. Each query checks for disposal, calls the native repository, and wraps the
 * returned native query in ListQueryWrapper or OneQueryWrapper. The mapping lambda gives each raw
 * element a fresh reference and builds the matching model wrapper around it. The cast and ref
 * helpers follow the same null and type-test rules used across these wrappers.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories {
  public partial class VersionSetRepository : CodeGen.KotlinWrapper {
    internal readonly CodeGen.KotlinRef<CodeGen.SheetsRepositoriesVersionSetRepository__Internal> pointer;

    /// <summary>
    /// Wraps item in a new KotlinRef directly, without item.Wrap.
    /// </summary>
    internal VersionSetRepository(CodeGen.SheetsRepositoriesVersionSetRepository__Internal item)
    {
        pointer = new CodeGen.KotlinRef<CodeGen.SheetsRepositoriesVersionSetRepository__Internal>(item);
    }
    internal override nint GetPinned() {
      return this.pointer.Pinned;
    }
    protected override void OnDispose() {
      this.pointer?.Dispose();
    }
    /// <summary>
    /// Both branches fall back to base.ToString. Disposal only adds a prefix, since no native text
    /// is requested.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return base.ToString();
    }
    /// <summary>
    /// Returns true for null, so TryCastFrom(null) ends in FromPinned returning null. Other
    /// wrappers are type-tested on the native side.
    /// </summary>
    public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
      return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.versionSetRepository.Type());
    }
    public static VersionSetRepository TryCastFrom(CodeGen.KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      } else {
        return null;
      }
    }
    /// <summary>
    /// A null argument returns null. A non-null wrapper of another type throws InvalidCastException
    /// naming its CLR type.
    /// </summary>
    public static VersionSetRepository CastFrom(CodeGen.KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var result = TryCastFrom(other);
      if (result == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to VersionSetRepository");
      }
      return result;
    }
    /// <summary>
    /// Stores the pinned value of the stableRef object as is, without the CreateNewRef call
    /// FromPinned makes.
    /// </summary>
    internal static VersionSetRepository FromStableRef(nint stableRef) {
      return new VersionSetRepository(new CodeGen.SheetsRepositoriesVersionSetRepository__Internal {
        pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
      });
    }
    /// <summary>
    /// A null source or zero handle returns null. Otherwise the wrapper gets a handle from
    /// CreateNewRef rather than sharing the source's handle.
    /// </summary>
    internal static VersionSetRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      return new VersionSetRepository(new CodeGen.SheetsRepositoriesVersionSetRepository__Internal {
        pinned = kotlinPinned.CreateNewRef(),
      });
    }
    public VersionSetRepository CreateNewRef() {
      return FromPinned(this);
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetModel> All() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("VersionSetRepository", "Accessing disposed object");
      }
      // The native list query is obtained immediately. Each element it yields becomes a
      // VersionSetModel built over a new reference to that element, so elements do not share the
      // query's handles.
      return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.versionSetRepository.All(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetModel(new CodeGen.SheetsModelsVersionSetModel__Internal {
        pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef(),
      }));
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetModel> GetByUid(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.VersionSetUid uid) {
      if (this.isDisposed) {
        throw new ObjectDisposedException("VersionSetRepository", "Accessing disposed object");
      }
      // uid must be non-null because its pointer is read. The single result is mapped to a
      // VersionSetModel over a fresh reference, like the elements of All.
      return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.versionSetRepository.GetByUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetModel(new CodeGen.SheetsModelsVersionSetModel__Internal {
        pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef(),
      }));
    }
    /// <exception cref="ObjectDisposedException">when accessing a disposed object</exception>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetAggregateModel> GetVersionSetAggregates() {
      if (this.isDisposed) {
        throw new ObjectDisposedException("VersionSetRepository", "Accessing disposed object");
      }
      // Same shape as All, but the native query yields aggregate rows, which are mapped to
      // VersionSetAggregateModel wrappers over fresh references.
      return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetAggregateModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.versionSetRepository.GetVersionSetAggregates(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.VersionSetAggregateModel(new CodeGen.SheetsModelsVersionSetAggregateModel__Internal {
        pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef(),
      }));
    }
  }
}
