using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Events;
using DordeTor.Library.Network;
using DordeTor.Library.Primitives;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using System;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Represents a point in time snapshot.
    /// </summary>
    [DbType(typeof (DbSnapshot))]
    public class Snapshot : ProjectObject, IDeletablePhotoGalleryItem, IReferenceTarget, ITaggableObject
    {
        #region Private Fields
        private DateTime? createdDateField;
        private DateTime userCreatedDateField;
        private User userField;
        private DateTime? updatedDateField;
        private long sizeField;
        private SnapshotStatus statusField;
        private string snapshotUrlField;
        private string titleField;
        private string thumbnailUrlField;
        private RectangleD viewportFrameField;
        private string sheetUidField;
        private Sheet sheetField;
        private string compareSheetUidField;
        private Lazy<Resource> resource;
        private Lazy<Resource> thumbnailResource;
        #endregion
        #region Properties
        #region IPhotoGalleryItem implementation
        /// <summary>
        /// Snapshots have no photo base, so gallery code must handle a null value here.
        /// </summary>
        IPhotoBase IPhotoGalleryItem.PhotoBase => null;

        [WireProperty("CreatedDate")]
        [DbProperty("CreatedDate")]
        public DateTime? CreatedDate
        {
            get => createdDateField;
            set => createdDateField = value;
        }

        /// <summary>
        /// A timestamp denoting when the snapshot was taken.
        /// </summary>
        [WireProperty("UserCreatedDate")]
        [DbProperty("UserCreatedDate")]
        public DateTime UserCreatedDate
        {
            get => userCreatedDateField;
            set => userCreatedDateField = value;
        }

        /// <summary>
        /// The user who created this snapshot.
        /// </summary>
        [WireProperty("UserId")]
        [DbProperty("UserId")]
        public User User
        {
            get => userField;
            set => userField = value;
        }

        [DbProperty("UpdatedDate")]
        [WireProperty("UpdatedDate")]
        public DateTime? UpdatedDate
        {
            get => updatedDateField;
            set => updatedDateField = value;
        }

        [WireProperty("Size")]
        [DbProperty("Size")]
        public long Size
        {
            get => sizeField;
            set => sizeField = value;
        }

        /// <summary>
        /// The current status of the snapshot.
        /// </summary>
        [DbProperty("Status")]
        [WireProperty("Status")]
        public SnapshotStatus Status
        {
            get => statusField;
            set => statusField = value;
        }

        /// <summary>
        /// Local value is one column, while on the wire it comes from the Snapshot field of a
        /// WireSnapshotUrls object.
        /// </summary>
        [DbProperty("SnapshotUrl")]
        [WireProperty(typeof (WireSnapshotUrls), "Snapshot")]
        public string SnapshotUrl
        {
            get => snapshotUrlField;
            set => snapshotUrlField = value;
        }

        [DbProperty("Title")]
        [WireProperty("Title")]
        public string Title
        {
            get => titleField;
            set => titleField = value;
        }

        /// <summary>
        /// Thumbnail URL arrives from the Thumbnail field of the same WireSnapshotUrls object that
        /// carries the image URL.
        /// </summary>
        [WireProperty(typeof (WireSnapshotUrls), "Thumbnail")]
        [DbProperty("ThumbnailUrl")]
        public string ThumbnailUrl
        {
            get => thumbnailUrlField;
            set => thumbnailUrlField = value;
        }

        /// <summary>
        /// Rectangle of scroll position and size of sheet viewport at time of snapshot save
        /// </summary>
        [WireProperty("Viewport")]
        [DbProperty("ViewportY", ModelInnerProperty = nameof(RectangleD.Y))]
        [DbProperty("ViewportHeight", ModelInnerProperty = nameof(RectangleD.Height))]
        [DbProperty("ViewportWidth", ModelInnerProperty = nameof(RectangleD.Width))]
        [DbProperty("ViewportX", ModelInnerProperty = nameof(RectangleD.X))]
        public RectangleD ViewportFrame
        {
            get => viewportFrameField;
            set => viewportFrameField = value;
        }

        [WireProperty("Sheet")]
        [DbProperty("SheetUid")]
        public string SheetUid
        {
            get => sheetUidField;
            set => sheetUidField = value;
        }

        /// <summary>
        /// The sheet this snapshot belongs to.
        /// </summary>
        [DbUnpersisted]
        [WireProperty(true)]
        public Sheet Sheet
        {
            get => sheetField;
            set => sheetField = value;
        }

        /// <summary>
        /// The sheet that this snapshot was taken to compare to its source sheet.
        /// </summary>
        [WireProperty("CompareSheetUid")]
        [DbProperty("CompareSheetUid")]
        public string CompareSheetUid
        {
            get => compareSheetUidField;
            set => compareSheetUidField = value;
        }

        /// <summary>
        /// An empty title is treated like a missing one, so a blank Title still shows the localized
        /// untitled text.
        /// </summary>
        public string DisplayTitle => Title.NullIfEmpty() ?? DordeTor.Localization.Resources.UntitledSnapshot;

        /// <summary>
        /// The type of snapshot.
        /// </summary>
        public SnapshotType SnapshotType
        {
            // Any non-empty CompareSheetUid makes this a comparison; a null or empty value means a
            // plain snapshot.
            get
            {
                if (string.IsNullOrEmpty(CompareSheetUid))
                {
                    return SnapshotType.Sheet;
                }

                return SnapshotType.SheetCompare;
            }
        }

        /// <summary>
        /// Temporary thumbnail local cache path
        /// </summary>
        public string TempThumbnailPath => Configuration.GetTempSnapshotThumbnailPath(Project.Uid, Uid);

        /// <summary>
        /// Temporary image local cache path
        /// </summary>
        public string TempImagePath => Configuration.GetTempSnapshotPath(Project.Uid, Uid);

        /// <summary>
        /// User that created the snapshot
        /// </summary>
        public string CreatedByName => User?.FullName;

        /// <summary>
        /// Snapshots are never 360
        /// </summary>
        public bool Is360 => false;

        /// <summary>
        /// Snapshots are never video
        /// </summary>
        public bool IsVideo => false;

        /// <summary>
        /// Path to image for snapshot
        /// </summary>
        public string ImagePath => Configuration.GetSnapshotPath(Project.Uid, Uid);

        /// <summary>
        /// Path to thumbnail for snapshot
        /// </summary>
        public string ThumbnailPath => Configuration.GetSnapshotThumbnailPath(Project.Uid, Uid);

        public TaggableObjectType ObjectType => TaggableObjectType.Snapshot;

        public string ObjectUid => Uid;

        /// <summary>
        /// String to display when printing
        /// </summary>
        public string DisplayString => Title;

        /// <summary>
        /// The caption is Title, which can be null or empty, unlike DisplayTitle.
        /// </summary>
        string ITaggableObject.Caption => DisplayString;

        /// <summary>
        /// Holds the file information (name, title, etc.)
        /// </summary>
        public Resource Resource => resource.Value;

        /// <summary>
        /// Holds the thumbnail information
        /// </summary>
        public Resource ThumbnailResource => thumbnailResource.Value;
        #endregion

        public bool IsEditAllowed => true;

        bool IDeletablePhotoGalleryItem.IsDeleteAllowed => true;

        public bool IsShareAllowed => true;

        /// <summary>
        /// True if photo is allowed to be rotated.
        /// </summary>
        public bool IsRotateAllowed => false;

        /// <summary>
        /// Always true, since Is360 is always false.
        /// </summary>
        public bool IsMarkupAllowed => !Is360;

        /// <summary>
        /// Date the photo was taken
        /// </summary>
        public DateTime? TakenOnDate
        {
            // Snapshots carry no taken-on date; UserCreatedDate is what the gallery shows instead.
            get { return default(DateTime?); }
        }

        public string CreationDateString
        {
            get
            {
                // CreatedByName is read through the interface; User may be null, in which case the
                // creator part of the text is null.
                return string.Format(DordeTor.Localization.Resources.SnapshotCreatedDateFormat, ((IPhotoGalleryItem)this).CreatedByName, UserCreatedDate.ToSimpleDateAndTimeFormat(true));
            }
        }

        public string ItemTypeName => DordeTor.Localization.Resources.MarkupItemSnapshotName;

        string IPhotoGalleryItem.Title => DisplayTitle;

        /// <summary>
        /// Reading this builds the lazy Resource on first use.
        /// </summary>
        public DownloadStatus DownloadStatus => Resource.DownloadStatus;

        /// <summary>
        /// Gets the title of the reference target
        /// </summary>
        string IReferenceTarget.Title => DisplayTitle;

        /// <summary>
        /// Gets the type of reference target object
        /// </summary>
        ReferenceType IReferenceTarget.ReferenceType => ReferenceType.Snapshot;

        /// <summary>
        /// Gets the UID the reference target is referring to
        /// </summary>
        string IReferenceTarget.ReferenceTargetUid => Uid;

        /// <summary>
        /// Gets the DocumentType that this reference is referring to
        /// </summary>
        DocumentType IReferenceTarget.TargetDocumentType => DocumentType.Image;

        public bool HasFormReference => false;

        public bool HasIssueReference => false;

        public bool HasSheetReference => false;
        #endregion

        /// <summary>
        /// Creates a new object and attaches it to the specified project.
        /// </summary>
        /// <param name="project"></param>
        public Snapshot(Project project)
            : base(project)
        {
            // Deferred so SnapshotUrl, ThumbnailUrl and Uid are read on first access rather than
            // at construction, when they may not be set yet. After that first access the Resource
            // keeps whatever URL and path it was built with, even if the properties change later.
            resource = new Lazy<Resource>(() => new Resource(ResourceType.Snapshot, this, SnapshotUrl, Configuration.GetSnapshotPath(project.Uid, Uid)));
            thumbnailResource = new Lazy<Resource>(() => new Resource(ResourceType.SnapshotThumbnail, this, ThumbnailUrl, Configuration.GetSnapshotThumbnailPath(project.Uid, Uid)));
        }

        /// <summary>
        /// Removes the snapshot from the project's Snapshots collection and then deletes the
        /// record, both inside the caller's transaction, so the project never keeps a reference to
        /// a deleted row.
        /// </summary>
        public void Delete(ChangeTrackingTransaction tx)
        {
            tx.Remove<Project, Snapshot>(Project, x => x.Snapshots, this);
            tx.Delete(this);
        }

        #region Sync

        /// <summary>
        /// Execute a sync job for this data model type
        /// </summary>
        /// <param name="context">Provides access to the callers 'this' and any necessary dependencies</param>
        /// <param name="changer"></param>
        /// <param name="mapper"></param>
        /// <param name="afterExecute">Callback for you to interact with the enclosing transaction's ExecuteAfter</param>
        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // Pulls this project's snapshot changes since SnapshotSyncToken and applies them to
            // the local database through changer and mapper, then stores the returned token so the
            // next sync resumes from that point.
            var diff = SyncableDataHelper.Sync<WireSnapshotSyncResponse, DbSnapshot>(
                context.Project.SnapshotSyncToken,
                token => context.Api.SyncSnapshots(context.Project.Uid, token).RunSyncOnPool(),
                changer,
                mapper,
                response =>
                {
                    // Only snapshots created by the signed-in user are kept; every other user's
                    // items in the page are dropped before they reach the database. LoggedInUser
                    // is asserted non-null with !, so a sync while nobody is signed in throws
                    // here.
                    var pageResult = response.Current.PageResult.Where(x => x.UserId == context.Project.DataModel.LoggedInUser!.Uid);
                    // PageResult is replaced with the filtered array so later steps see only the
                    // kept items.
                    response.Current.PageResult = pageResult.ToArray();
                    return response;
                });
            // Runs after the diff is applied, so the saved token never moves ahead of data that
            // was not written. Upsert keyed on the project Uid creates the project row if it is
            // missing.
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, context.Project.Uid);
                o.Set(x => x.SnapshotSyncToken, diff.FinalToken);
            });
        }
        #endregion
    }
}
