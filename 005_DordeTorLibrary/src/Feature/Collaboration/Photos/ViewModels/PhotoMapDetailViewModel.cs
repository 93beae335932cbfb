/*
 * Keeps the photo list of a map detail drawer in step with the project's photos, and builds
 * navigation paths from an annotation to its sheet. Whenever project.Photos reports a change, any
 * held photo whose Uid no longer appears in the project is dropped, and Photos is replaced with a
 * new immutable list. A second subscription watches Photos and raises a property-changed
 * notification. Both subscriptions are added to the base class's disposables.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public class PhotoMapDetailViewModel : DetailDrawerViewModelBase
    {
        [Reactive]
        public ImmutableList<IPhotoBase> Photos { get; set; }

        public PhotoMapDetailViewModel(ImmutableList<IPhotoBase> photos, Project project)
        {
            Photos = photos;
            project.Photos.Changed().Subscribe(_ =>
            {
                // With nothing held there is nothing to drop, so the scan over the project's
                // photos is skipped.
                if (Photos is null || Photos.Count == 0)
                {
                    return;
                }
                
                // This is the case where the photo was just deleted
                // We need to remove it from the detail view model
                var removedPhotos = Photos
                    .Where(photo => project.Photos
                        .All(projectPhoto => photo.Uid != projectPhoto.Uid)
                    ).ToList();
                
                // Photos is reassigned only when something was removed, so an unrelated project
                // change does not fire the Photos subscription below.
                if (removedPhotos.Count > 0)
                {
                    // Example: Photos holds A, B and C, and the project now holds A and C, so B is
                    // removed and Photos becomes A, C. Except also yields each remaining element
                    // only once.
                    Photos = Photos.Except(removedPhotos).ToImmutableList();
                }
                
            }).AddTo(disposables);
            
            // WhenAnyValue also emits the current value on subscribe, so this fires once during
            // construction as well as on every later reassignment.
            this.WhenAnyValue(x => x.Photos).Subscribe(_ =>
            {
                this.RaisePropertyChanged();
            }).AddTo(disposables);
        }

        public NavigationPath GetAnnotationPath(Annotation annotation) =>
            new NavigationPath(annotation.Project.Uid, annotation, new NavigationContext(NavigationType.PhotoMapToSheet, NavigationSource.PhotoMap));
    }
}
