/*
 * Models a photo attached to a sheet annotation, persisted through DbAnnotationPhoto with its
 * annotation and photo stored as AnnotationId and PhotoId. Edit, delete and markup permissions
 * come from finding the annotation on its sheet by Uid, then asking either the linked Photo or
 * that sheet annotation. Sharing is always refused, and no form, issue or sheet reference is ever
 * reported. Deleting removes every annotation photo that shares this Photo. Removal clears the
 * photo link and deletes the Photo itself once nothing else uses it.
 */
using System.Diagnostics;
using DordeTor.Bim;
using DordeTor.Library.Database;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using SexyProxy;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.DataModels.Annotations
{
	using Resources = DordeTor.Localization.Resources;
	[DbType(typeof(DbAnnotationPhoto))]
	public class AnnotationPhoto : PhotoItem, IAnnotationObject, IDeletablePhotoGalleryItem
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Photos annotation;

		/// <summary>
		/// Built in the constructor with a selector for Photo.AnnotationPhotos, the list that
		/// DeleteCore and OnRemovedCore read as the photo's annotation photos.
		/// </summary>
		private EntityReference<AnnotationPhoto, Project, Photo> photo;

		[DbProperty("AnnotationId")]
		public Photos Annotation
		{
			get
			{
				return GetAnnotation();
			}
			set
			{
				SetAnnotation(value);
			}
		}

		public string SafeImagePath
		{
			get
			{
				return GetSafeImagePath();
			}
		}

		public override bool IsEditAllowed => GetIsEditAllowed();

		bool IDeletablePhotoGalleryItem.IsDeleteAllowed => GetIsDeleteAllowed();

		public override bool IsShareAllowed => GetIsShareAllowed();

		public override bool IsRotateAllowed => GetIsRotateAllowed();

		public override bool IsMarkupAllowed => GetIsMarkupAllowed();

		public override string ItemTypeName => GetItemTypeName();

		public override bool HasFormReference => GetHasFormReference();

		public override bool HasIssueReference => GetHasIssueReference();

		public override bool HasSheetReference => GetHasSheetReference();

		Annotation IAnnotationObject.Annotation
		{
			get
			{
				return GetAnnotationObjectAnnotation();
			}
		}

		[DbProperty("PhotoId")]
		public override Photo Photo
		{
			get
			{
				return GetPhoto();
			}
			set
			{
				SetPhoto(value);
			}
		}

		public AnnotationPhoto(Project project)
            : base(project)
        {
            photo = new EntityReference<AnnotationPhoto, Project, Photo>(this, x => x.AnnotationPhotos);
		}

		public void Delete(ChangeTrackingTransaction tx)
		{
			DeleteCore(tx);
		}

		protected override void OnRemoved(IChangeTrackingTransaction tx)
		{
			OnRemovedCore(tx);
		}

        private Photos GetAnnotation()
		{
			return annotation;
		}

        private void SetAnnotation(Photos value)
		{
			annotation = value;
		}

		private string GetSafeImagePath()
		{
			// Returns an empty string instead of ImagePath while no Photo is linked.
			return (Photo == null) ? string.Empty : ImagePath;
		}

        private bool GetIsEditAllowed()
        {
            // A null Annotation gives null here, so the result is false. The result is also false
            // when the sheet no longer holds an annotation with this Uid.
            var sheetAnnotation = Annotation?.Sheet.GetAnnotationByUid(Annotation.Uid);
            if (sheetAnnotation == null)
            {
                return false;
            }

            // Edit rights are decided by the photo, checked against the sheet's copy of the
            // annotation.
            return Photo.IsActionAllowed(sheetAnnotation, PhotoActions.Edit);
        }

        private bool GetIsDeleteAllowed()
        {
            var sheetAnnotation = Annotation?.Sheet.GetAnnotationByUid(Annotation.Uid);
            if (sheetAnnotation == null)
            {
                return false;
            }

            return Photo.IsActionAllowed(sheetAnnotation, PhotoActions.Delete);
        }

        private bool GetIsShareAllowed()
		{
			return false;
		}

		private bool GetIsRotateAllowed()
		{
			// Video and 360 items cannot be rotated. Every other photo can.
			return !base.IsVideo && !base.Is360;
        }

        private bool GetIsMarkupAllowed()
        {
            Annotation sheetAnnotation = this.Annotation?.Sheet.GetAnnotationByUid(this.Annotation.Uid);
            // Unlike edit and delete, markup asks the sheet annotation whether it allows AddPhoto,
            // after excluding video and 360 items.
            return !base.IsVideo && !base.Is360 && sheetAnnotation != null && sheetAnnotation.IsActionAllowed(AnnotationActions.AddPhoto);
        }

		private string GetItemTypeName()
		{
			return Resources.MarkupItemPhotoName;
		}

		private bool GetHasFormReference()
		{
			return false;
		}

		private bool GetHasIssueReference()
		{
			return false;
		}

		private bool GetHasSheetReference()
		{
			return false;
		}

		private Annotation GetAnnotationObjectAnnotation()
		{
			return Annotation;
		}

		private Photo GetPhoto()
		{
			return photo.Value;
		}

        private void SetPhoto(Photo value)
        {
            photo.Value = value;
        }

        private void DeleteCore(ChangeTrackingTransaction tx)
        {
            // Copied to an array before the loop, so the set of items is fixed before any removal
            // runs. A null list yields no iterations.
            foreach (AnnotationPhoto item in Photo.AnnotationPhotos.EmptyIfNull().ToArray())
            {
                // For each item, the item is removed from its annotation's Items and its Photo
                // from the project's Photos, and then the item itself is deleted.
                tx.Remove<Photos, AnnotationPhoto>(item.Annotation, x => x.Items, item);
                tx.Remove<Project, Photo>(Project, x => x.Photos, item.Photo);
                tx.Delete(item);
            }
        }

        private void OnRemovedCore(IChangeTrackingTransaction tx)
        {
            // Base removal runs first, before this item's own links are changed.
            base.OnRemoved(tx);
            // The photo is captured before the next line sets the link to null.
            Photo photo = Photo;
            tx.Set(this, (AnnotationPhoto x) => x.Photo, null);
            // The Photo is removed from the project and deleted only when its annotation-photo and
            // punch-photo lists are both empty.
            if (photo != null && photo.AnnotationPhotos.Count == 0 && photo.PunchPhotos.Count == 0)
            {
                tx.Remove(base.Project, (Project x) => x.Photos, photo);
                tx.Delete(photo);
            }
        }
    }
}
