/*
 * Exposes Kotlin-side download-status helpers to managed code. Each managed BinaryDownloadStatus
 * is converted to a native value only for the length of the call. The native result is converted
 * back to a managed value and then released.
 */
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models {
public static class BinaryDataNamespace {
  /// <summary>
  /// Wraps the native set in a KotlinRef, which the caller holds and must dispose.
  /// </summary>
  internal static KotlinRef<KotlinCollectionsSet__Internal> Get_TerminalBinaryDownloadStatuses() => Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.Get_TerminalBinaryDownloadStatuses().Wrap();

  public static BinaryDownloadStatus CoalesceStatuses(BinaryDownloadStatus a, BinaryDownloadStatus b) {
    using (var pointer = a.ToNative())
    using (var pointer0 = b.ToNative()) {
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.CoalesceStatuses(pointer.Ref, pointer0.Ref).ToManagedAndDispose();
    }
  }

  public static BinaryStatusClass StatusClassFor(BinaryDownloadStatus downloadStatus) {
    using (var pointer = downloadStatus.ToNative()) {
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.StatusClassFor(pointer.Ref).ToManagedAndDispose();
    }
  }
}
}
