/*
 * Extension methods that turn app enums and photo selections into the analytics library's enums.
 * Each converter is a fixed table, and they differ only in how they treat a value with no entry.
 * The image-type converter falls back to Normal. The two navigation-source converters log a
 * warning and return Unknown. The view-action, upload-failure and sort-type converters throw
 * NotImplementedException, so adding a member to one of those source enums needs a matching arm
 * here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.RALNONO.AnalyticsLib;
using ImageType = Autodesk.RALNONO.AnalyticsLib.ImageType;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Utils.Loggers;
using GallerySortType = Autodesk.RALNONO.AnalyticsLib.GallerySortType;
using AnalyticsNavigationSource = Autodesk.RALNONO.AnalyticsLib.NavigationSource;
using PhotoCreateFailure = Autodesk.RALNONO.AnalyticsLib.PhotoCreateFailure;
using LibImageType = DordeTor.Library.Utils.ImageType;

namespace DordeTor.Library.Analytics {
  public static class AnalyticsLibConverters {
    /// <summary>
    /// Only Photosphere and Video have their own entries; every other value, including ones added
    /// later, is reported as Normal.
    /// </summary>
    public static ImageType ToAnalyticsType(this LibImageType imageType) {
      return imageType switch {
          LibImageType.Photosphere => ImageType.Photosphere,
          LibImageType.Video => ImageType.Video,
          _ => ImageType.Normal
      };
    }

    /// <summary>
    /// Mixed selections are reported as Mixed. Items with no PhotoBase count as Normal, so a list
    /// of one photosphere and one item with no PhotoBase is reported as Mixed. An empty list
    /// gives Normal, because All is true on an empty sequence.
    /// </summary>
    public static ImageType ToAnalyticsType(this IList<IPhotoGalleryItem> photos) {
      var imageType = ImageType.Mixed;
      // The cast to a nullable type lets a missing PhotoBase give null, which the ?? then turns
      // into Normal. A null list throws from Select before any check runs.
      var imageTypes = photos.Select(x => (LibImageType?) x.PhotoBase?.ImageType ?? LibImageType.Normal).ToList();

      // The checks run in order and Mixed stays when none pass: [Video, Video] gives Video, while
      // [Video, Normal] fails all three and stays Mixed.
      if (imageTypes.All(x => x == LibImageType.Normal)) {
        imageType = ImageType.Normal;
      } else if (imageTypes.All(x => x == LibImageType.Photosphere)) {
        imageType = ImageType.Photosphere;
      } else if (imageTypes.All(x => x == LibImageType.Video)) {
        imageType = ImageType.Video;
      }
      return imageType;
    }

    /// <summary>
    /// Several names change on the way: TaskLog becomes IssueLog, PhotoLog becomes Gallery,
    /// FieldReports becomes Form and AttachmentLog becomes Document.
    /// </summary>
    public static AnalyticsNavigationSource ToAnalyticsNavigationSource(this ApplicationArea area) {
      switch (area) {
        case ApplicationArea.TaskLog: return AnalyticsNavigationSource.IssueLog;
        case ApplicationArea.SheetView: return AnalyticsNavigationSource.Sheet;
        case ApplicationArea.PhotoLog: return AnalyticsNavigationSource.Gallery;
        case ApplicationArea.PhotoMap: return AnalyticsNavigationSource.Map;
        case ApplicationArea.FieldReports: return AnalyticsNavigationSource.Form;
        case ApplicationArea.AttachmentLog: return AnalyticsNavigationSource.Document;
        case ApplicationArea.RfiLog: return AnalyticsNavigationSource.Rfi;
        default:
          // The unmapped area is logged and Unknown is returned, so the event is still sent rather
          // than thrown away.
          Logger.LogWarning($@"ToAnalyticsNavigationSource(ApplicationArea) ApplicationArea:{area}");
          return AnalyticsNavigationSource.Unknown;
      }
    }

    /// <summary>
    /// Uses the same table as the ApplicationArea converter above, so a new destination needs an
    /// entry in both to report the same value.
    /// </summary>
    public static AnalyticsNavigationSource ToAnalyticsType(this NavigationSource navigationSource) {
      switch (navigationSource) {
        case NavigationSource.TaskLog: return AnalyticsNavigationSource.IssueLog;
        case NavigationSource.Sheet: return AnalyticsNavigationSource.Sheet;
        case NavigationSource.PhotoLog: return AnalyticsNavigationSource.Gallery;
        case NavigationSource.PhotoMap: return AnalyticsNavigationSource.Map;
        case NavigationSource.FieldReports: return AnalyticsNavigationSource.Form;
        case NavigationSource.AttachmentLog: return AnalyticsNavigationSource.Document;
        case NavigationSource.RfiLog: return AnalyticsNavigationSource.Rfi;
        default:
          Logger.LogWarning($@"ToAnalyticsType(NavigationSource) NavigationSource:{navigationSource}");
          return AnalyticsNavigationSource.Unknown;
      }
    }

    /// <summary>
    /// Only Next, Open and Previous are mapped; any other action throws instead of being reported.
    /// </summary>
    public static Autodesk.RALNONO.AnalyticsLib.ViewAction ToAnalyticsType(this NavigationAction navAction) {
      return navAction switch {
          NavigationAction.Next => Autodesk.RALNONO.AnalyticsLib.ViewAction.Next,
          NavigationAction.Open => Autodesk.RALNONO.AnalyticsLib.ViewAction.Open,
          NavigationAction.Previous => Autodesk.RALNONO.AnalyticsLib.ViewAction.Previous,
          _ => throw new NotImplementedException()
      };
    }

    /// <summary>
    /// FileTooLarge is reported as Limit and InvalidFile as InvalidType; any other reason throws.
    /// </summary>
    public static PhotoCreateFailure ToAnalyticsType(this FileUploadErrorReason fileUpladErrorReason) {
      return fileUpladErrorReason switch {
        FileUploadErrorReason.FileTooLarge => PhotoCreateFailure.Limit,
        FileUploadErrorReason.InvalidFile => PhotoCreateFailure.InvalidType,
        FileUploadErrorReason.UnknownFailure => PhotoCreateFailure.Unknown,
        _ => throw new NotImplementedException()
      };
    }

    /// <summary>
    /// Only DateTaken, DateAdded and Title are mapped, one to one; any other sort type throws.
    /// </summary>
    public static GallerySortType ToAnalyticsType(this PhotoLogSortType photoLogSortType) {
      return photoLogSortType switch {
          PhotoLogSortType.DateTaken => GallerySortType.DateTaken,
          PhotoLogSortType.DateAdded => GallerySortType.DateAdded,
          PhotoLogSortType.Title => GallerySortType.Title,
          _ => throw new NotImplementedException()
      };
    }
  }
}
