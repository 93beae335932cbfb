/*
 * Builds the view model behind a project's attachment list: a filtered, sorted view of the
 * project's attachments, a folder picker, search text and a three-state select-all flag.
 * Attachments comes from the repository's collection and is filtered again when SelectedFolder
 * changes or when Filter settles after the typing debounce. Filter also drives the select-all
 * recompute, a Searched analytics event and SearchActive, which in turn sets NoResultsCaption.
 * AreAllChecked and SelectedRows feed each other: true or false replaces the selection, while the
 * null that the filter handler writes for a partial selection leaves SelectedRows untouched.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using DordeTor.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Utils.Collections;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections.Generic;
using System.Reactive.Disposables;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class AttachmentLogViewModel : BaseViewModel
    {
        public DerivedCollection<IAttachment> Attachments { get; set; }
        
        [Reactive]
        public bool? AreAllChecked { get; set; } = false;
     
        public ObservableCollectionEx<IAttachment> SelectedRows { get; }

        public IFolder[] FoldersCollection { get; private set; }

        [Reactive]
        public IFolder SelectedFolder { get; set; }

        [Reactive]
        public string Filter { get; set; }
        
        [Reactive]
        public IAttachment MouseDownAttachment { get; set; }
        
        [Reactive]
        public bool IsDragging { get; set; }
        
        [Reactive]
        public bool IsShowingDrag { get; set; }
        
        [Reactive]
        public bool CanUploadAttachments { get; private set; }

        public IObservable<bool> CanShareAttachments { get; private set; }
        
        [Reactive]
        public Project Project { get; set; }

        [ObservableAsProperty]
        public string FolderLocation { get; }

        [ObservableAsProperty]
        public string NoResultsCaption { get; }
        
        [ObservableAsProperty]
        public bool SearchActive { get; }
        
        [ObservableAsProperty]
        public bool ShowNoResults { get; }

        public ReactiveCommand<Unit, Unit> ClearSearch { get; }

        public AttachmentLogViewModel(Project project, DordeTorEvents events, Func<Task> showProjectFilesPlaceholderInfo)
        {
            Project = project;

            SelectedRows = new ObservableCollectionEx<IAttachment>();

            // Set here from the constructor's project; the subscription below sets it again
            // whenever Project is replaced with a non-null value.
            CanUploadAttachments = Project.IsActionAllowed(PermissionType.AttachmentsCreate);

            this.WhenAnyValueNotNull(x => x.Project).Subscribe(_ =>
            {
                CanUploadAttachments = Project.IsActionAllowed(PermissionType.AttachmentsCreate);

                // Reads Attachments.Count, so sharing depends on the filtered view being
                // non-empty, not on the whole repository.
                CanShareAttachments = this
                    .WhenAnyValue(x => x.Attachments.Count)
                    .Select(x => x > 0);
            });

            // A folder built here and not taken from the repository. It stands for everything, and
            // the filters below compare against it by reference, so this same instance must stay
            // in FoldersCollection and SelectedFolder.
            var allDocumentsFolder = new Folder(Project)
            {
                Name = UnifiedResourceMapper.GetResource("AllDocuments")
            };

            FoldersCollection = new IFolder[]
            {
                new ProjectFilesPlaceholder(Project, showProjectFilesPlaceholderInfo),
                allDocumentsFolder,
                Project.AttachmentRepository.RootFolder
            };

            SelectedFolder = allDocumentsFolder;

            // First keeps items whose ParentFolder is the selected folder, or every item when the
            // all-documents folder is selected. Next, in the all-documents view, it drops folder
            // entries, so that view is a flat list of files. It then applies the text filter after
            // the debounce, orders items by their own comparison and delivers changes on the main
            // thread.
            Attachments =
                Project.AttachmentRepository.All
                .DeriveFilterByProperty(x => x.ParentFolder, x => x == SelectedFolder || SelectedFolder == allDocumentsFolder, this.WhenAnyValue(x => x.SelectedFolder).ToUnit())
                .ChainFilter(x => SelectedFolder != allDocumentsFolder || x.Type != AttachmentType.Folder)
                .ChainFilter(Accept, refilter: this.WhenAnyValue(x => x.Filter).ToUnit().Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler))
                .ChainOrder(x => x)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Recomputes the select-all state when the search text changes, after the same debounce
            // as the list filter, because the visible set may no longer match the selection.
            this
                .WhenAnyValue(x => x.Filter)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(() =>
                {
                    // For example, with 3 visible rows: 3 selected gives true, 0 gives false, and
                    // 1 gives null, the mixed state.
                    if (SelectedRows?.Count == Attachments.Count)
                    {
                        AreAllChecked = true;
                    }
                    else if (!SelectedRows.Any())
                    {
                        AreAllChecked = false;
                    }
                    else
                    {
                        AreAllChecked = null;
                    }
                })
                .AddTo(disposables);

            // Only non-null text is reported, under a separate analytics debounce, so ClearSearch,
            // which sets null, sends no event, while an empty string still would.
            this.WhenAnyValue(x => x.Filter)
                .Where(filter => filter != null)
                .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(filter => events.Searched.Fire(new SearchedEventArgs(ApplicationArea.AttachmentLog, filter)))
                .AddTo(disposables);
            
            this
                .WhenAnyValue(x => x.SelectedFolder)
                .Select(selectedFolder => selectedFolder.FormatFolderHierarchy())
                .ToPropertyEx(this, vm => vm.FolderLocation, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            this.WhenAnyValue(x => x.AreAllChecked)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(areAllChecked =>
                {
                    // Null is the mixed state written by the filter handler; returning keeps the
                    // user's individual picks instead of clearing them.
                    if (!areAllChecked.HasValue)
                    {
                        return;   
                    }

                    if (areAllChecked == true)
                    {
                        // Select-all takes every item in the filtered list, not the whole
                        // repository.
                        SelectedRows.BeginUpdate();
                        SelectedRows.Clear();
                        SelectedRows.AddRange(Attachments);
                        SelectedRows.EndUpdate();
                    }
                    else
                    {
                        SelectedRows.BeginUpdate();
                        SelectedRows.Clear();
                        SelectedRows.EndUpdate();
                    }
                })
                .AddTo(disposables);

            // Whitespace-only text counts as no search, so "  " leaves SearchActive false.
            this.WhenAnyValue(x => x.Filter)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Select(filter => !string.IsNullOrWhiteSpace(filter))
                .ToPropertyEx(this, x => x.SearchActive)
                .AddTo(disposables);

            // While searching, the caption is null, so the placeholder caption shows only when no
            // search is active.
            this.WhenAnyValue(x => x.SearchActive)
                .Select(searching => searching ? null : UnifiedResourceMapper.GetResource("DocumentsPlaceholderCaption"))
                .ToPropertyEx(this, x => x.NoResultsCaption)
                .AddTo(disposables);

            // True whenever the filtered list is empty, whether the folder is empty or the search
            // matched nothing.
            this.WhenAnyValue(x => x.Attachments.Count)
                .Select(count => count == 0)
                .ToPropertyEx(this, x => x.ShowNoResults)
                .AddTo(disposables);

            ClearSearch =
                ReactiveCommand.Create(() =>
                {
                    // The list and SearchActive catch up only after the typing debounce, not at
                    // once.
                    Filter = null;
                });
        }

        /// <summary>
        /// Trims Filter and splits it on the localized separators; a null Filter yields a null term
        /// array, and the match then rests on FilterUtils.Filter.
        /// </summary>
        bool Accept(IAttachment model) => Accept(model, Filter?.Trim().Split(Constants.LocalizedSearchSeparators));

        /// <summary>
        /// Terms are matched against the attachment's Name only.
        /// </summary>
        static bool Accept(IAttachment model, string[] searchTerms)
        {
            return FilterUtils.Filter(searchTerms, new[] { model.Name });
        }
    }
}
