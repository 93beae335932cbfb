using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Input;
using Newtonsoft.Json;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Unit = System.Reactive.Unit;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// Drives the tag picker in three modes: on the photo detail page edits to SelectedTags are
    /// pushed to the photo, in the gallery filter they only run the change command, and with the
    /// camera they are kept locally for AddAllSelectedTags.
    /// </summary>
    public class PhotoTagsControlViewModel : BaseViewModel
    {
        /// <summary>
        /// Search strings longer than this are cut to this length before matching, so a created tag
        /// is never longer than 64 characters.
        /// </summary>
        public const int MaxPhotoTagLength = 64;

        [Reactive] public string SearchString { get; set; }
        public ObservableCollection<PhotoTagViewModel> SelectedTags { get; }
        [Reactive] public ImmutableList<PhotoTagViewModel> SearchedTagsItemSource { get; private set; }

        public PhotoTagsControlViewModelType Type { get; }
        private IPhotoBase currentPhoto;
        private readonly Project project;
        private readonly DordeTorEvents events;
        private readonly ICommand onSelectedTagsChangedCommand;

        /// <summary>
        /// Upper bound on the suggestion list, including any exact-match or create entry.
        /// </summary>
        private const int MaxTokenSuggestions = 30;

        public PhotoTagsControlViewModel(Project project, DordeTorEvents events,
            IObservable<IPhotoBase> currentPhotoWatcher) : this(project, events, PhotoTagsControlViewModelType.PhotoDetailPage,
            currentPhotoWatcher)
        {
        }

        public PhotoTagsControlViewModel(Project project, DordeTorEvents events, ICommand onSelectedTagsChangedCommand): this(project, events, PhotoTagsControlViewModelType.PhotoGalleryFilter, null, onSelectedTagsChangedCommand)
        {
            
        }

        public PhotoTagsControlViewModel(Project project, DordeTorEvents events) : this(project, events, PhotoTagsControlViewModelType.PhotoCamera)
        {
            
        }

        /// <summary>
        /// Every public constructor ends here; a type outside the switch below throws, so Type is
        /// always one of the three handled values.
        /// </summary>
        private PhotoTagsControlViewModel(Project project, DordeTorEvents events, PhotoTagsControlViewModelType type, IObservable<IPhotoBase> currentPhotoWatcher = null, ICommand onSelectedTagsChangedCommand = null)
        {
            this.project = project;
            this.events = events;
        
            Type = type;
            this.onSelectedTagsChangedCommand = onSelectedTagsChangedCommand;
            SearchString = "";
            SelectedTags = new ObservableCollection<PhotoTagViewModel>();
            SearchedTagsItemSource = ImmutableList<PhotoTagViewModel>.Empty;

            switch (Type)
            {
                case PhotoTagsControlViewModelType.PhotoDetailPage:
                    // The detail page only learns its photo from this watcher, so until the first
                    // value arrives currentPhoto is null and suggestions stay empty.
                    currentPhotoWatcher
                        .ObserveOn(RxApp.MainThreadScheduler)
                        .Subscribe(photo =>
                        {
                            SearchString = "";
                            currentPhoto = photo;
                            ResetSelectedTags();
                        })
                        .AddTo(disposables);
                    break;
                case PhotoTagsControlViewModelType.PhotoGalleryFilter:
                case PhotoTagsControlViewModelType.PhotoCamera:
                    ResetSelectedTags();
                    UpdateSuggestedSearchTags();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
            
            // Any change to the project's tag map rebuilds the suggestions, and on the detail page
            // the photo's selected tags, which also picks up adds and removes that arrive later
            // through the push queue. The filter's and camera's own selections are kept.
            project.WhenChanged(x => x.PhotoUIDToPhotoTags)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ =>
                {
                    if (Type == PhotoTagsControlViewModelType.PhotoDetailPage)
                    {
                        ResetSelectedTags();
                    }
                    UpdateSuggestedSearchTags();
                })
                .AddTo(disposables);
            
            this.WhenAnyValue(x => x.SearchString)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => UpdateSuggestedSearchTags())
                .AddTo(disposables);

            SelectedTags.Changed()
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => UpdateSuggestedSearchTags())
                .AddTo(disposables);

            // Attached last so that ResetSelectedTags calls made above do not push tags;
            // ResetSelectedTags itself detaches and reattaches this same handler.
            SelectedTags.CollectionChanged += SelectedTags_CollectionChanged;
            disposables.Add(() => SelectedTags.CollectionChanged -= SelectedTags_CollectionChanged);
        }

        private void SelectedTags_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (Type == PhotoTagsControlViewModelType.PhotoDetailPage)
            {
                // Only Add, Remove and Replace change tags; a Replace both adds the new items and
                // removes the old ones.
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                    case NotifyCollectionChangedAction.Remove:
                    case NotifyCollectionChangedAction.Replace:
                        if (e.NewItems != null)
                        {
                            foreach (PhotoTagViewModel newItem in e.NewItems)
                            {
                                // Throws if currentPhoto is null, so tags must not be selected on
                                // the detail page before a photo has been observed.
                                AddTag(currentPhoto.Uid, newItem.TagName, newItem.IsCreate);
                            } 
                        }
                        if (e.OldItems != null)
                        {
                            foreach (PhotoTagViewModel oldItem in e.OldItems)
                            {
                                RemoveTag(currentPhoto.Uid, oldItem.TagName, oldItem.TagType);
                            } 
                        }
                        break;
                    case NotifyCollectionChangedAction.Move:
                        // This doesn't do anything and I don't think it will in the photoTags viewmodel use case
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        // A Reset is only expected while the handler is detached, as in
                        // ResetSelectedTags; here it is treated as an error.
                        throw new NotImplementedException("Bad state, should not be reset while watching collection.");
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else if (Type == PhotoTagsControlViewModelType.PhotoGalleryFilter)
            {
                onSelectedTagsChangedCommand.SafeExecute();
            }

            // Clearing the search after each change also makes the suggestions recompute through
            // the SearchString watcher.
            SearchString = "";
        }

        public void ClearSelectedTags()
        {
            // Only the gallery filter may clear its selection this way; the other two types throw.
            if (Type == PhotoTagsControlViewModelType.PhotoDetailPage
                || Type == PhotoTagsControlViewModelType.PhotoCamera)
            {
                throw new Exception("Don't call this from photo detail page");
            }
            ResetSelectedTags();
        }

        private void UpdateSuggestedSearchTags()
        {
            if (Type == PhotoTagsControlViewModelType.PhotoDetailPage && currentPhoto == null)
            {
                SearchedTagsItemSource = ImmutableList<PhotoTagViewModel>.Empty;
                return;
            }
            
            SearchedTagsItemSource = GetSuggestedSearchTags(SearchString, project.PhotoTagStrings, SelectedTags.Select(x => x.TagName).ToHashSet(), Type);
        }

        private static ImmutableList<PhotoTagViewModel> GetSuggestedSearchTags(string searchString, ImmutableHashSet<string> projectPhotoTagStrings, HashSet<string> selectedTags, PhotoTagsControlViewModelType type)
        {
            // The search string could be over the max value, some searching or additions could create a search string over the max character length so trim it to be shorter
            if (searchString.Length > MaxPhotoTagLength)
            {
                searchString = searchString.Substring(0, MaxPhotoTagLength);
            }
            
            // Sorted before filtering so that Take keeps the first 30 matches in ordinal order,
            // for example "Beam" before "beam".
            var suggestions = projectPhotoTagStrings
                .OrderBy(tagName => tagName)
                .Where(tagName => string.IsNullOrWhiteSpace(searchString) 
                                  || tagName.Contains(searchString, StringComparison.InvariantCultureIgnoreCase))
                .Where(tagName => !selectedTags.Contains(tagName))
                .Where(tagName => tagName != searchString)
                .Select(tagName => new PhotoTagViewModel(tagName))
                .Take(MaxTokenSuggestions);

            // Both checks use exact, case-sensitive equality, while the Contains filter above
            // ignores case.
            var selectedTagsContainsSearch = selectedTags.Contains(searchString);
            var projectContainsSearch = projectPhotoTagStrings.Any(tagName => tagName == searchString);

            ImmutableList<PhotoTagViewModel> output;
            if (selectedTagsContainsSearch)
            {
                output =  suggestions.ToImmutableList();
            }
            else if (projectContainsSearch)
            {
                // An existing tag equal to the search goes at the top, and Take drops the last
                // suggestion so the count stays at 30.
                output = suggestions.Prepend(new PhotoTagViewModel(searchString))
                    .Take(MaxTokenSuggestions)
                    .ToImmutableList();
            }
            else if ((type == PhotoTagsControlViewModelType.PhotoDetailPage || type == PhotoTagsControlViewModelType.PhotoCamera) 
                     && !string.IsNullOrWhiteSpace(searchString))
            {
                // Keeps 29 matches so the trailing create entry still fits within 30; the filter
                // type never offers create.
                output = suggestions
                    .Take(MaxTokenSuggestions - 1)
                    .Append(new PhotoTagViewModel(searchString, type: PhotoTagSuggestionType.Create))
                    .ToImmutableList();
            }
            else
            {
                output = suggestions.ToImmutableList();
            }
            
            return output;
        }

        private void ResetSelectedTags()
        {
            // This could fire a lot of tag removed analytics if we don't stop listening to the function completely here
            SelectedTags.CollectionChanged -= SelectedTags_CollectionChanged;
            // Clearing with the handler detached keeps this from removing the tags from the photo
            // or firing removal analytics.
            SelectedTags.ClearIfNotEmpty();

            if (Type == PhotoTagsControlViewModelType.PhotoDetailPage
                && currentPhoto != null)
            {
                var photoTags = project.PhotoUIDToPhotoTags.Get(currentPhoto.Uid);
                if (photoTags != null)
                {
                    // Natural sort, so "Level 2" comes before "Level 10".
                    SelectedTags.AddRange(photoTags
                        .Select(x => new PhotoTagViewModel(x.TagName, x.Type))
                        .OrderBy(x => x.TagName, new NaturalSortComparer<string>()));
                }
            }
            
            SelectedTags.CollectionChanged += SelectedTags_CollectionChanged;
        }

        /// <summary>
        /// Used where tags are picked before a photo exists, as with the camera: each selected tag
        /// is added to the new photo through AddPhotoTag, as PhotoAdder adds them.
        /// </summary>
        public void AddAllSelectedTags(string photoUid)
        {
            foreach (var tag in SelectedTags)
            {
                AddPhotoTag(project, events, photoUid, tag.TagName, tag.IsCreate);
            }
        }
        
        private void AddTag(string photoUid, string tagName, bool isCreate)
        {
            // These should be fine here: the filter type will create any pending tags added in the search at the end of its use, and I assume people won't want to
            // create tags when they are using the camera.
            if (Type == PhotoTagsControlViewModelType.PhotoGalleryFilter 
                || Type == PhotoTagsControlViewModelType.PhotoCamera)
            {
                throw new InvalidOperationException("Do not call Add tag from filter or Photo Camera");
            }
            
            SearchString = "";
            AddPhotoTag(project, events, photoUid, tagName, isCreate);
        }

        /// <summary>
        /// Static so callers can add a tag without a view model; it only queues the change and
        /// fires analytics, with isCreate picking Created or Added.
        /// </summary>
        public static void AddPhotoTag(Project project, DordeTorEvents events, string photoUid, string tagName, bool isCreate)
        {
            // add tag to photo detail page or if creating tag in the rfi photo camera page
            using (var projectUid = new ProjectUid(project.Uid))
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
            using (var model = new PGPhotoTagModel(photoUid, tagName, PhotoTagType.User))
            using (var action = projectContext.ObjectRepository.PgPhotoTagRepository.PushCreatePhotoTag(Resources.PushQueueCreatePhotoTagDescription, model))
            {
                // Analytics for adding tags
                if (isCreate)
                {
                    events.PhotoTagCreated.Fire(new PhotoTagsEventArgs(tagName));
                }
                else
                {
                    events.PhotoTagAdded.Fire(new PhotoTagsEventArgs(tagName));
                }
            }
            // Update of the photo tags in the project and refreshing of the UI occurs in the repository due to this being in the push queue
        }

        private void RemoveTag(string photoUid, string tagName, PhotoTagType tagType)
        {
            // These should be fine here: the filter type will create any pending tags added in the search at the end of its use, and I assume people won't want to
            // create tags when they are using the camera.
            if (Type == PhotoTagsControlViewModelType.PhotoGalleryFilter 
                || Type == PhotoTagsControlViewModelType.PhotoCamera)
            {
                // Remove is only allowed on the detail page, where each removal goes to the push
                // queue and fires one removal event.
                throw new InvalidOperationException("Do not call remove tag from filter or Photo Camera");
            }
            
            // remove tag from photo detail page
            using (var projectUid = new ProjectUid(project.Uid))
            using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
            using (var model = new PGPhotoTagModel(photoUid, tagName, tagType))
            using (var action = projectContext.ObjectRepository.PgPhotoTagRepository.PushDeletePhotoTag(Resources.PushQueueCreatePhotoTagDescription, model))
            {
                // Analytics for removing tags
                events.PhotoTagRemoved.Fire(new PhotoTagsRemovedEventArgs(tagName, false));
            }

            // Update of the photo tags in the project and refreshing of the UI occurs in the repository due to this being in the push queue
        }
    }

    public class PhotoTagViewModel
    {
        public PhotoTagSuggestionType Type { get; set; }
        public string TagName { get; set; }
        public PhotoTagType TagType { get; set; }
        /// <summary>
        /// Create entries use the localized create format; other entries show the name wrapped in
        /// bold markup.
        /// </summary>
        public string DisplayString => Type == PhotoTagSuggestionType.Create ? string.Format(Resources.CreatePhotoTag, TagName) : "<b>" + TagName + "</b>";

        public bool IsCreate => Type == PhotoTagSuggestionType.Create;
        
        public PhotoTagViewModel(string tagName, PhotoTagType tagType = PhotoTagType.User, PhotoTagSuggestionType type = PhotoTagSuggestionType.Suggestion)
        {
            TagName = tagName;
            Type = type;
            TagType = tagType;
        }
    }
}
