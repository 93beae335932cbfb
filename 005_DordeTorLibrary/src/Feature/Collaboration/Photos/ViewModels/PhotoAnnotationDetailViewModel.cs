/*
 * View model for the detail drawer of a photo annotation. It wraps the annotation's items in a
 * PhotosViewModel, keeps a count label in step with that collection, and offers a layer picker.
 * Title edits are debounced and then written back through SaveTitle in a project edit transaction,
 * which also raises the entity-edited event. Subscriptions are added to the base class's
 * disposables so they end with the view model.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils.Extensions;
using DordeTor.Utils;
using SexyInject;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Annotations = DordeTor.Library.DataModels.Annotations;
    using Resources = DordeTor.Localization.Resources;

    public class PhotoAnnotationDetailViewModel : AnnotationDetailDrawerViewModelBase
    {
        [Reactive]
        public string AnnotationTitle { get; set; }

        [Reactive]
        public bool IsAddPhotoAllowed { get; private set; }

        [ObservableAsProperty]
        public string PhotoCountLabel { get; }

        public LayersViewModel Layers { get; }
        public PhotosViewModel<Annotations.Photos, AnnotationPhoto> Photos { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> SaveTitle { get; }

        public Annotations.Photos PhotoAnnotation { get; }

        public PhotoAnnotationDetailViewModel(
            Annotations.Photos annotation,
            DordeTorEvents events,
            CreateLayer createLayer,
            ApplicationArea area,
            Constructor<PhotosViewModel<Annotations.Photos, AnnotationPhoto>> photosViewModelConstructor = null)
            : base(annotation, area)
        {
            PhotoAnnotation = annotation;
            // The optional constructor argument is the factory used for the photos view model; the
            // lambda builds one over the annotation's Items when that factory does not supply its
            // own.
            Photos = photosViewModelConstructor
                .Invoke(_ => new PhotosViewModel<Annotations.Photos, AnnotationPhoto>(
                    annotation.Project,
                    annotation,
                    area,
                    x => x.Items
                )).AddTo(disposables);

            ShowShareButton = false;
            ShowOptionalButton = false;
            ShowOverflowButton = false;

            // The label is rebuilt from Photos.Items.Count on every collection change, and the
            // initial value is formatted from the current count, so the label is filled before the
            // first change. For example, three items give PhotosAndVideosWithCount formatted with
            // 3.
            Photos.Items
                .Changed()
                .Select(_ => Photos.Items.Count)
                .Select(x => string.Format(Resources.PhotosAndVideosWithCount, x))
                .ToPropertyEx(this, x => x.PhotoCountLabel, string.Format(Resources.PhotosAndVideosWithCount, Photos.Items.Count), scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            Title = Resources.CameraMarkup;

            AnnotationTitle = annotation.Title;

            // Adding photos is decided once here, from the annotation's AddPhoto permission, and
            // is not re-evaluated later.
            IsAddPhotoAllowed = PhotoAnnotation.IsActionAllowed(AnnotationActions.AddPhoto);

            Layers = new LayersViewModel(annotation, events, createLayer, Area)
                .AddTo(disposables);

            // The command can run only while IsEditable is true, and the body checks IsEditable
            // again before writing.
            SaveTitle = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.IsEditable),
                () =>
                {
                    if (IsEditable)
                    {
                        // The title change and the EntityEdited event share one transaction, so
                        // listeners see the edit as part of that transaction.
                        annotation.Project.Edit(tx =>
                        {
                            tx.Set(annotation, x => x.Title, AnnotationTitle);
                            events.EntityEdited.Fire(annotation, Area, tx);
                        });
                    }
                }
            );

            // ObservableForProperty skips the current value, so the title assigned above causes no
            // save. Throttle waits until typing pauses for TypingDebounce, so a burst of
            // keystrokes leads to one save of the last title.
            this.ObservableForProperty(x => x.AnnotationTitle)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(SaveTitle)
                .AddTo(disposables);
        }
    }
}
