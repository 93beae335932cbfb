/*
 * Relays photo-related application events to the analytics tracker. The constructor wires each
 * observable on the events hub to a handler. Each handler copies fields from the event payload
 * into an AnalyticEvents record and passes it to the inherited Track. Before tracking, application
 * values such as ApplicationArea, ImageType and NavigationAction are converted into the analytics
 * library's own types with the ToAnalyticsType and ToAnalyticsNavigationSource conversions.
 * Handlers share no state with one another, so events may arrive in any order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using Autodesk.RALNONO.AnalyticsLib;
using AnalyticEvents = Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using ImageType = DordeTor.Library.Utils.ImageType;
using NavigationSource = DordeTor.Library.NavigationSource;

namespace DordeTor.Utils.Analytics
{
    /// <summary>
    /// Turns in-app photo events from DordeTorEvents into tracking events. Every subscription is
    /// made in the constructor, so an instance starts reporting as soon as it is built.
    /// </summary>
    public class PhotoAnalytics : BaseAnalytics
    {
        private AmplitudeAnalytics analytics;
        private DordeTorEvents events;

        public PhotoAnalytics(AmplitudeAnalytics analytics, DordeTorEvents events)
            : base(analytics)
        {
            this.analytics = analytics;
            this.events = events;

            // Each subscription unpacks the payload in its lambda, so the public handlers below
            // take plain values and can also be called directly with no event object.
            events.PhotoLogOpened.SafeSubscribe(x => PhotoLog_View(x.IsEmpty));
            events.PhotosFiltered.SafeSubscribe(x => PhotoLog_Filter(x.SortType, x.SortOrder, x.Filters, x.TagNames, x.TagsUseAndOperator));
            events.PhotosSorted.SafeSubscribe(x => PhotoLog_Sort(x.SortType, x.SortOrder, x.Filters));
            events.SharePhotosViewed.SafeSubscribe(count => Photo_Gallery_Share_Viewed(count));
            events.PhotoZipDownloaded.SafeSubscribe(Photo_Gallery_Zip);
            events.PhotoGalleryReportDownloaded.SafeSubscribe(Photo_Gallery_Report_Download);
            events.PhotoSheetReportDownloaded.SafeSubscribe(x => Photo_Sheet_Report_Download(x.PhotoCount, x.AnnotationCount));
            events.PhotoGalleryReportNew.SafeSubscribe(x => Photo_Gallery_Report_New(x.PhotoCount, x.EmailReceipientCount, x.Filters));
            events.PhotoSheetReportNew.SafeSubscribe(x => Photo_Sheet_Report_New(x.PhotoCount, x.AnnotationCount, x.EmailReceipientCount));
            events.PhotosCreated.SafeSubscribe(x => Photo_Create(x.Area, x.Photos, x.ImageOrigin));
            events.PhotoViewed.SafeSubscribe(x => Photo_View(x.Area, x.NavigationAction, x.Photo));

            events.PhotoDeleted.SafeSubscribe(x => Photo_Delete(x.Area, x.Photo));
            events.PhotoUnlinked.SafeSubscribe(x => Photo_Unlinked(x.Area, x.Photo));
            events.PhotoTitleBeginEdit.SafeSubscribe(x => Photo_Title_Begin_Edit(x.Uid, x.ImageType));
            // Generic entity edits are narrowed with With<Photo>() and On(x => x.Title). Only
            // photo title edits reach Photo_Title_Updated, as a counterpart to the begin-edit
            // event above.
            events.EntityEdited
                .With<Photo>()
                .On(x => x.Title)
                .SafeSubscribe(x => Photo_Title_Updated(x.Uid, x.ImageType));
            events.PhotoVideoPlayback.SafeSubscribe(Photo_Video_Playback);
            events.PhotoRotate.SafeSubscribe(x => Photo_Rotate(x));
            events.PhotosCreateCancelled.SafeSubscribe(x =>
                Photo_Create_Cancel(x.Area, x.ImageOrigin)
            );
            events.Dialogs.DeletePhoto.Cancelled.SafeSubscribe(x => Photo_Delete_Cancel(x.Area, x.Context));
            // SelectMany flattens each rejection's Reason collection into one element per invalid
            // file. A dialog that rejects three annotation photos therefore produces three
            // PhotoCreateFail events, each carrying a count of 1.
            events.Dialogs.UploadPhotos.Rejected.With<AnnotationPhoto>()
                .SelectMany(x => x.Reason, (args, item) => new { args.Area, InvalidItem = item })
                .SafeSubscribe(x => Photo_Create_Errored(x.InvalidItem.Reason, x.InvalidItem.Item));
            // This is the same flattening pipeline as above, applied to rejected punch photos,
            // which are a separate payload type.
            events.Dialogs.UploadPhotos.Rejected.With<PunchPhoto>()
                .SelectMany(x => x.Reason, (args, item) => new { args.Area, InvalidItem = item })
                .SafeSubscribe(x => Photo_Create_Errored(x.InvalidItem.Reason, x.InvalidItem.Item));
            events.PhotoGalleryPhotoDownloaded.SafeSubscribe(x => Photo_Gallery_Photo_Downloaded(x));
            events.PhotoMapViewed.SafeSubscribe(x => PhotoMap_View(x.Source, x.PinCount));
            events.PhotoTagAdded.SafeSubscribe(x => PhotoTags_Add(x.TagName));
            events.PhotoTagCreated.SafeSubscribe(x => PhotoTags_Create(x.TagName));
            events.PhotoTagRemoved.SafeSubscribe(x => PhotoTags_Remove(x.TagName, x.IsAutoTag));
        }

        /// <summary>
        /// The item is dereferenced without a null check, so the PhotoViewed payload must always
        /// carry a photo.
        /// </summary>
        public void Photo_View(ApplicationArea source, NavigationAction action, IPhotoGalleryItem item)
        {
            this.Track(new AnalyticEvents.PhotoView(item.Uid, item.GetImageType().ToAnalyticsType(), source.ToAnalyticsNavigationSource(), action.ToAnalyticsType()));
        }

        public void Photo_Rotate(string uid)
        {
            this.Track(new AnalyticEvents.PhotoRotate(uid));
        }

        /// <summary>
        /// An empty batch returns early and tracks nothing. A non-empty batch sends every Uid, the
        /// batch's aggregate type and the batch size; for example, two photos give a count of 2.
        /// </summary>
        public void Photo_Create(ApplicationArea source, IList<IPhotoGalleryItem> photos, ImageOrigin origin)
        {
            if(photos.Count == 0)
            {
                return;
            }

            this.Track(new AnalyticEvents.PhotoCreate(
                photos.Select(x => x.Uid).ToList(),
                photos.ToAnalyticsType(),
                source.ToAnalyticsNavigationSource(),
                origin,
                photos.Count
            ));
        }

        /// <summary>
        /// A cancelled creation has produced no photos, so the count argument is fixed at 0.
        /// </summary>
        public void Photo_Create_Cancel(ApplicationArea source, ImageOrigin origin)
        {
            Track(new AnalyticEvents.PhotoCreateCancel(
                source.ToAnalyticsNavigationSource(),
                origin,
                0
            ));
        }

        /// <summary>
        /// The name is sanitized with "_" as the replacement before its extension is taken. The
        /// extension is then lowercased, so "IMG_01.JPG" is reported as ".jpg". A null result from
        /// sanitizing falls back to an empty string, so the extension becomes empty instead of
        /// throwing. A name with no extension also reports an empty string.
        /// </summary>
        public void Photo_Create_Errored(FileUploadErrorReason reason, string fileName)
        {
            var extension = Path.GetExtension(Configuration.SanitizeFileName(fileName, "_") ?? string.Empty).ToLower();
            
            Track(new AnalyticEvents.PhotoCreateFail(reason.ToAnalyticsType(), extension, 1));
        }

        /// <summary>
        /// Unlike the cancel and unlink handlers, this one requires a non-null item.
        /// </summary>
        public void Photo_Delete(ApplicationArea area, IPhotoGalleryItem item)
        {
            this.Track(new AnalyticEvents.PhotoDelete(item.Uid, area.ToAnalyticsNavigationSource(), item.GetImageType().ToAnalyticsType()));
        }

        /// <summary>
        /// A null item is tolerated here: the Uid is sent as null and the image type falls back to
        /// the enum's default value.
        /// </summary>
        public void Photo_Delete_Cancel(ApplicationArea area, IPhotoGalleryItem item)
        {
            this.Track(new AnalyticEvents.PhotoDelete(item?.Uid, area.ToAnalyticsNavigationSource(), item == null ? default(Autodesk.RALNONO.AnalyticsLib.ImageType) : item.GetImageType().ToAnalyticsType()));
        }

        /// <summary>
        /// This handler uses the same null handling as the delete-cancel handler, with a null Uid
        /// and the default image type when there is no item.
        /// </summary>
        public void Photo_Unlinked(ApplicationArea area, IPhotoGalleryItem item)
        {
            this.Track(new AnalyticEvents.PhotoUnlink(item?.Uid, area.ToAnalyticsNavigationSource(), item == null ? default(Autodesk.RALNONO.AnalyticsLib.ImageType) : item.GetImageType().ToAnalyticsType()));
        }

        /// <summary>
        /// The private handlers from here to Photo_Title_Updated are reached only through the
        /// constructor's subscriptions.
        /// </summary>
        private void Photo_Gallery_Photo_Downloaded(IPhotoGalleryItem item)
        {
            Track(new AnalyticEvents.PhotoDownload(item.Uid, item.GetImageType().ToAnalyticsType()));
        }

        private void Photo_Video_Playback(string uid)
        {
            this.Track(new AnalyticEvents.PhotoPlayback(uid));
        }

        /// <summary>
        /// The photo's own ImageType is converted to the analytics ImageType, which shares the name
        /// but is a different type.
        /// </summary>
        private void Photo_Title_Begin_Edit(string uid, ImageType imageType)
        {
            this.Track(new AnalyticEvents.PhotoTitle(uid, imageType.ToAnalyticsType()));
        }

        private void Photo_Title_Updated(string uid, ImageType imageType)
        {
            this.Track(new AnalyticEvents.PhotoTitleUpdate(uid, imageType.ToAnalyticsType()));
        }

        public void PhotoLog_View(bool isEmpty)
        {
            // The gallery view is always reported with an empty second argument and with
            // the gallery as the navigation source, whatever opened the log.
            Track(new AnalyticEvents.PhotoGalleryView(isEmpty, "", Autodesk.RALNONO.AnalyticsLib.NavigationSource.Gallery));
        }

        /// <summary>
        /// The nullable flag maps to three cases. true gives And, false gives Or, and null leaves
        /// the operator unset, for example when no tag filter is applied.
        /// </summary>
        public void PhotoLog_Filter(GallerySortType sortType, SortOrder sortOrder, List<GalleryFilterType> filters,
            List<string> tagNames, bool? tagsUseAndOperator)
        {
            PhotoFilterOperator? tagFilterOperator = null;
            if (tagsUseAndOperator != null)
            {
                tagFilterOperator = tagsUseAndOperator == true ? PhotoFilterOperator.And : PhotoFilterOperator.Or;
            }

            // A null tag list is reported with a count of 0. The referencer types are always sent
            // as a new empty list.
            Track(new AnalyticEvents.PhotoGalleryFilter(sortType, sortOrder, filters, tagNames?.Count ?? 0, tagNames,
                tagFilterOperator, new List<ReferencerType>()));
        }

        /// <summary>
        /// Only sort type, order and active filters are sent; tag details are reported solely by
        /// the filter event.
        /// </summary>
        public void PhotoLog_Sort(GallerySortType sortType, SortOrder sortOrder, List<GalleryFilterType> filters)
        {
            Track(new AnalyticEvents.PhotoGallerySort(sortType, sortOrder, filters));
        }

        /// <summary>
        /// The count comes straight from the SharePhotosViewed event value.
        /// </summary>
        public void Photo_Gallery_Share_Viewed(int count)
        {
            Track(new AnalyticEvents.PhotoGalleryShareView(count));
        }

        /// <summary>
        /// Recipient count and filters are passed through as received; this method makes no check
        /// on them.
        /// </summary>
        public void Photo_Gallery_Report_New(int photoCount, int count_email_receipients, List<GalleryFilterType> filters)
        {
            Track(new AnalyticEvents.PhotoGalleryReportNew(photoCount, count_email_receipients, filters));
        }

        public void Photo_Sheet_Report_New(int photoCount, int annotationCount, int count_email_receipients)
        {
            Track(new AnalyticEvents.PhotoSheetReportNew(photoCount, annotationCount, count_email_receipients));
        }

        /// <summary>
        /// Report downloads carry only counts and no photo identifiers.
        /// </summary>
        public void Photo_Gallery_Report_Download(int photoCount)
        {
            Track(new AnalyticEvents.PhotoGalleryReportDownload(photoCount));
        }

        public void Photo_Sheet_Report_Download(int photoCount, int annotationCount)
        {
            Track(new AnalyticEvents.PhotoSheetReportDownload(photoCount, annotationCount));
        }

        /// <summary>
        /// The count is the value published by PhotoZipDownloaded.
        /// </summary>
        public void Photo_Gallery_Zip(int count)
        {
            Track(new AnalyticEvents.PhotoGalleryZip(count));
        }

        /// <summary>
        /// The tracked event is built with no arguments.
        /// </summary>
        public void PhotoMap_View(NavigationSource source, int pinCount)
        {
            this.Track(new AnalyticEvents.PhotoMapTap());
        }

        public void PhotoTags_Add(string tagName)
        {
            this.Track(new AnalyticEvents.PhotoTagAdd(tagName));
        }

        public void PhotoTags_Create(string tagName)
        {
            this.Track(new AnalyticEvents.PhotoTagCreate(tagName));
        }

        /// <summary>
        /// The flag passed with the tag name tells automatic tags apart from tags the user removes.
        /// </summary>
        public void PhotoTags_Remove(string tagName, bool isAutotag)
        {
            this.Track(new AnalyticEvents.PhotoTagRemove(tagName, isAutotag));
        }
    }
}
