/*
 * Wraps one photo as a tile in the photo log and assigns it to a day section based on the chosen
 * sort. The constructor picks the header for that local calendar day from a dictionary passed in
 * by the caller, so items built with the same dictionaries share header instances. For concrete
 * Photo objects, a state watcher raises Title and ToolTip change notifications. Dispose releases
 * that watcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using Photo = DordeTor.Library.DataModels.Photo;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels {
    /// <remarks>
    /// It is worth noting that this view model class will receive live updates to its Title and ToolTip properties.
    /// It will not receive live updates to its data.
    /// It is highly recommended that you do not cache any data from the data model objects.
    /// </remarks>
    public class PhotoLogItem : NotifyPropertyChanged, ITileSectionHeader, IDisposable {
        public IPhotoBase Photo { get; }

        /// <summary>
        /// Falls back to the user creation date when the photo has no taken-on date.
        /// </summary>
        public DateTime TakenOnOrCreatedDateTime => Photo.TakenOnDate ?? Photo.UserCreatedDate;
        public DateTime CreatedDateTime => Photo.UserCreatedDate;
        public DateTime AddedOnDateTime => Photo.UserCreatedDate;

        private System.Reactive.Disposables.CompositeDisposable disposables
            = new System.Reactive.Disposables.CompositeDisposable();

        public object? SectionHeaderData { get; }
        /// <summary>
        /// Is null when the sort type has no sections.
        /// </summary>
        public PhotoLogHeader Header => (PhotoLogHeader)SectionHeaderData;
        public string Title => Photo.Title;
        public string Caption =>
            Photo.UserCreatedDate.ToSimpleDateAndTimeFormat(useShortDate: false);
        public string ToolTip => $"{Title} {Photo.UserCreatedDate}";

        public PhotoLogItem(
            IPhotoBase photo,
            PhotoLogSortType sortType,
            Dictionary<DateTime, PhotoLogHeader> dateTakenHeaders,
            Dictionary<DateTime, PhotoLogHeader> dateAddedHeaders
        ) {
            Photo = photo;
            if (photo is Photo plPhoto) {
                // The subscription goes into disposables so that Dispose can detach it. Other
                // IPhotoBase types get no live title updates.
                plPhoto.AddStateWatcher(() => {
                    OnPropertyChanged(nameof(Title));
                    OnPropertyChanged(nameof(ToolTip));
                }).AddTo(disposables);
            }

            switch (sortType) {
                case PhotoLogSortType.DateTaken:
                    var groupTakenDateTime = GetGroupDateTime(TakenOnOrCreatedDateTime);
                    // The factory runs only for a day not yet in the dictionary. Later items for
                    // that day reuse the stored header.
                    SectionHeaderData = dateTakenHeaders.GetOrAdd(
                        groupTakenDateTime,
                        () => new PhotoLogHeader(groupTakenDateTime)
                    );
                    break;
                case PhotoLogSortType.DateAdded:
                    var groupAddedDateTime = GetGroupDateTime(AddedOnDateTime);
                    SectionHeaderData = dateAddedHeaders.GetOrAdd(
                        groupAddedDateTime,
                        () => new PhotoLogHeader(groupAddedDateTime)
                    );
                    break;
                // Other sort types get no section header.
                default:
                    SectionHeaderData = null;
                    break;
            }
        }

        private DateTime GetGroupDateTime(DateTime dateTime) {
            // Converting to local time before truncating groups photos by the viewer's day. For
            // example, 14:30 local time becomes 00:00 on that same local day.
            dateTime = dateTime.ToLocalTime();
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, DateTimeKind.Local);
        }

        public void Dispose() {
            disposables.Dispose();
        }
    }
}
