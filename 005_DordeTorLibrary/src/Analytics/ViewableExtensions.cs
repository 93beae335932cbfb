/*
 * Maps a binary download status onto the analytics viewable download status, member for member,
 * with an upper-case name on the analytics side.
 */
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;

namespace DordeTor.Library.Analytics {
  public static class ViewableExtensions {
    public static ViewableDownloadStatus ToViewableDownloadStatus(this BinaryDownloadStatus binaryDownloadStatus) {
      // Any status not listed, such as a value added to BinaryDownloadStatus later, is reported as
      // UNKNOWN rather than throwing.
      return binaryDownloadStatus switch {
          BinaryDownloadStatus.Pending => ViewableDownloadStatus.PENDING,
          BinaryDownloadStatus.Downloading => ViewableDownloadStatus.DOWNLOADING,
          BinaryDownloadStatus.Failed => ViewableDownloadStatus.FAILED,
          BinaryDownloadStatus.Success => ViewableDownloadStatus.SUCCESS,
          BinaryDownloadStatus.Canceled => ViewableDownloadStatus.CANCELED,
          BinaryDownloadStatus.Missing => ViewableDownloadStatus.MISSING,
          BinaryDownloadStatus.Postprocessing => ViewableDownloadStatus.POSTPROCESSING,
          BinaryDownloadStatus.Disabled => ViewableDownloadStatus.DISABLED,
          BinaryDownloadStatus.PermanentlyFailed => ViewableDownloadStatus.PERMANENTLYFAILED,
          _ => ViewableDownloadStatus.UNKNOWN
      };
    }
  }
}
