using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;

namespace DordeTor.Library.Analytics {
  public static class ViewableExtensions {
    /// <summary>
    /// Statuses are mapped one to one. Anything new or unknown becomes Unknown instead of throwing.
    /// </summary>
    public static ViewableDownloadStatus ToViewableDownloadStatus(this BinaryDownloadStatus binaryDownloadStatus) {
      return binaryDownloadStatus switch {
          BinaryDownloadStatus.NotDownloaded => ViewableDownloadStatus.NotDownloaded,
          BinaryDownloadStatus.PartialMd5 => ViewableDownloadStatus.PartialMd5,
          BinaryDownloadStatus.CompleteMd5 => ViewableDownloadStatus.CompleteMd5,
          BinaryDownloadStatus.Queued => ViewableDownloadStatus.Queued,
          BinaryDownloadStatus.Downloading => ViewableDownloadStatus.Downloading,
          BinaryDownloadStatus.Downloaded => ViewableDownloadStatus.Downloaded,
          BinaryDownloadStatus.Expiring => ViewableDownloadStatus.Expiring,
          BinaryDownloadStatus.Prefetching => ViewableDownloadStatus.Prefetching,
          BinaryDownloadStatus.Prefetched => ViewableDownloadStatus.Prefetched,
          _ => ViewableDownloadStatus.Unknown
      };
    }
  }
}
