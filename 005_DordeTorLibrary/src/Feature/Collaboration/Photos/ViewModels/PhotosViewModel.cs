/*
 * Exposes one photo collection of a data model as an ordered list of PhotoItemViewModel items,
 * newest first. It also adds new photos to that same collection. The collection is named by an
 * expression, which is compiled once to read the collection and kept as a tree to name the
 * property when the transaction adds an item. PhotoAdder creates the photos, and the callback here
 * creates and links the typed photo item inside the transaction.
 */
using System.Linq.Expressions;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using SexyInject;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using DordeTor.Library.WireProtocol;
using Autodesk.RALNONO.AnalyticsLib;
using System.Threading.Tasks;
using DordeTor.Foundation.Models;
using DordeTor.Utils.Collections;
using ReactiveUI;
using PhotoType = DordeTor.Library.DataModels.PhotoType;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{

    public class PhotosViewModel<TDataModel, TPhotoDataModel> : IDisposable
        where TDataModel : ProjectObject
        where TPhotoDataModel : PhotoItem
    {
        /// <summary>
        /// Kept as an expression so tx.Add can identify which property of the container to add to.
        /// </summary>
        private Expression<Func<TDataModel, ICollection<TPhotoDataModel>>> dataModelPhotosProperty;
        /// <summary>
        /// Compiled form of the same expression, used to read the collection from the container.
        /// </summary>
        private Func<TDataModel, ICollection<TPhotoDataModel>> dataModelPhotosPropertyLambda;
        private readonly IApplication application;
        private TDataModel dataModelContainer;
        private readonly PhotoAdder photoAdder;

        public OrderedCollection<PhotoItemViewModel> Items { get; }

        private readonly Project project;

        public PhotosViewModel(Project project,
                               TDataModel dataModelContainer,
                               ApplicationArea area,
                               Expression<Func<TDataModel, ICollection<TPhotoDataModel>>> dataModelPhotosProperty,
                               IImageService imageService = null,
                               DordeTorEvents events = null,
                               Constructor<PhotoAdder> photoAdderConstructor = null,
                               IApplication application = null)
        {
            this.project = project;
            this.photoAdder = photoAdderConstructor(x => new PhotoAdder(project, area, imageService, events));
            this.dataModelContainer = dataModelContainer;
            this.dataModelPhotosProperty = dataModelPhotosProperty;
            this.application = application;
            dataModelPhotosPropertyLambda = dataModelPhotosProperty.Compile();

            var dataModelPhotosCollection = dataModelPhotosPropertyLambda(dataModelContainer);

            // Builds the visible list from the container's collection. Changes are scheduled on
            // the main thread, null entries are dropped, each item is wrapped in a
            // PhotoItemViewModel, and the result is ordered by the image's user-created date,
            // newest first.
            Items = dataModelPhotosCollection.DeriveSchedule(RxApp.MainThreadScheduler).ChainFilter(photoItem => photoItem != null).ChainProjection((photoItem) => new PhotoItemViewModel(photoItem, application)).ChainOrderByPropertyDescending(x => x.ImageItem.UserCreatedDate);
        }

        public async Task<IEnumerable<IPhotoGalleryItem>> AddSelectedPhotos(string[] selectedPhotos, ImageOrigin imageOrigin, ImmutableList<PhotoTagViewModel> tags = null)
        {
            // The callback gets the transaction, project and newly created photo, and returns the
            // item to link. The source is recorded as Gallery.
            return await photoAdder.AddSelectedPhotos<TPhotoDataModel>(selectedPhotos, imageOrigin, PhotoReferencerType.Gallery, tags, (tx, project, photo) =>
            {
                var photoItem = tx.Create<TPhotoDataModel>(project);

                // A field report reference does not hold the photo directly. The photo is marked
                // as a field report, linked by its Uid with reference type Photo, and removed from
                // the project's general Photos collection.
                var photoReferencedModel = photoItem as FieldReportReference;
                if (photoReferencedModel != null)
                {                 
                    tx.Set(photo, x => x.FieldReportType, PhotoType.FieldReport);
                    tx.Set(photoReferencedModel, x => x.TargetUid, photo.Uid);
                    tx.Set(photoReferencedModel, x => x.Type, FieldReportReferenceType.Photo);
                    tx.Remove(project, x => x.Photos, photo);
                }
                else
                tx.Set(photoItem, x => x.Photo, photo);

                // Every new item gets a fresh GUID string as its Uid.
                tx.Set(photoItem, x => x.Uid, Guid.NewGuid().ToString());

                // Adds the item through the stored expression, so it joins the same collection
                // that Items is built from.
                tx.Add(dataModelContainer, dataModelPhotosProperty, photoItem);

                return photoItem;
            });
        }

        public void Dispose()
        {
            // Items is disposed only if it was created, hence the null-conditional call.
            Items?.Dispose();
        }
    }
}
