/*
 * Links a punch to a photo as a gallery item and decides which gallery actions apply: edit and
 * delete follow the photo's permissions for the punch, rotate and markup exclude videos and 360
 * images, and sharing and form, issue and sheet references are off. When the link is removed in a
 * change-tracking transaction, its photo is cleared and deleted once nothing else refers to it.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using SexyProxy;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;
    [DbType(typeof(DbPunchPhoto))]
    public class PunchPhoto : PhotoItem, IDeletablePhotoGalleryItem
    {
        [DbProperty("PunchId")]
        public Punch Punch { get; set; }

        [DbProperty("PhotoId")]
        public override Photo Photo
        {
            get => photo.Value;
            set => photo.Value = value;
        }

        public override bool IsEditAllowed => Photo.IsActionAllowed(Punch, PhotoActions.Edit);

        public override bool IsShareAllowed => false;

        public override bool IsRotateAllowed => !IsVideo && !Is360;

        public override bool IsMarkupAllowed => !IsVideo && !Is360 && Punch.IsActionAllowed(PunchActions.AddPhoto);

        public override string ItemTypeName => Resources.MarkupItemPhotoName;

        public override bool HasFormReference => false;

        public override bool HasIssueReference => false;

        public override bool HasSheetReference => false;

        bool IDeletablePhotoGalleryItem.IsDeleteAllowed => Photo.IsActionAllowed(Punch, PhotoActions.Delete);

        private EntityReference<PunchPhoto, Project, Photo> photo;

        public PunchPhoto(Project project) : base(project)
        {
            // Ties the reference to Photo.PunchPhotos, the collection that OnRemoved counts.
            this.photo = new EntityReference<PunchPhoto, Project, Photo>(this, x => x.PunchPhotos);
        }

        protected override void OnRemoved(IChangeTrackingTransaction tx)
        {
            base.OnRemoved(tx);

            // The photo is read before the link is cleared so it can still be checked and deleted.
            var photo = Photo;
            tx.Set<PunchPhoto, Photo>(this, x => x.Photo, null);

            if (photo.AnnotationPhotos.Count == 0 && photo.PunchPhotos.Count == 0)
            {
                tx.Delete(photo);
            }
        }

        public void Delete(ChangeTrackingTransaction tx)
        {
            // ToArray copies first because the loop removes and deletes links from this
            // collection; each punch sharing the photo is unlinked, not only this one.
            foreach (var pp in Photo.PunchPhotos.EmptyIfNull().ToArray())
            {
                tx.Remove(pp.Punch, x => x.Photos, pp);
                tx.Remove(Project, x => x.Photos, pp.Photo);
                tx.Delete(pp);
            }
        }
    }
}
