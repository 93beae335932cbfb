/*
 * A WPF user control that shows references grouped into sections for photos, documents, snapshots,
 * tasks or issues, forms, sheets and assets, each with an optional required asterisk and a note
 * for references it couldn't display. Most dependency properties share the UpdateLists callback,
 * so a change to any list, required flag or missing count re-runs UpdateItemsSources. That method
 * rebinds the lists and recomputes every section's visibility, the empty state and the
 * missing-reference texts. Confirming an item in a list goes through ItemConfirmed, which either
 * hands a Punch to ShowTaskDrawer or asks DocumentService to open the reference together with the
 * rest of its category. DocumentService, ShowTaskDrawer, AllowReferenceOpening,
 * EmptyStateVisibility and IsUnifiedProject have no callback, so they are read only when an item
 * is confirmed or when the next refresh runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Frameworks.ReferencePicker.Controls
{
// ReSharper disable once RedundantExtendsListEntry
    public partial class ReferencesList : UserControl
    {
        /// <summary>
        /// Named elements from the XAML exist only after InitializeComponent, so the event wiring
        /// and the first refresh must come after it.
        /// </summary>
        public ReferencesList()
        {
            InitializeComponent();

            // Six lists share one handler, and ItemConfirmed works out the category from the
            // item's view model rather than from which list raised the event. The assets section
            // has no list here, so asset references are never opened from this control.
            photoReferences.ItemConfirmed += async (_, e) => await ItemConfirmed( e);
            documentReferences.ItemConfirmed += async (_, e) => await ItemConfirmed( e);
            snapshotReferences.ItemConfirmed += async (_, e) => await ItemConfirmed( e);
            taskOrIssueReferences.ItemConfirmed += async (_, e) => await ItemConfirmed( e);
            formReferences.ItemConfirmed += async (_, e) => await ItemConfirmed( e);
            sheetReferences.ItemConfirmed += async (_, e) => await ItemConfirmed( e);

            // Property-changed callbacks do not fire for default values, so this first refresh is
            // what binds the empty default arrays and hides every section before any property is
            // set.
            UpdateItemsSources(this);
        }

#pragma warning disable 414,649
        public static DependencyProperty PhotoReferenceRequiredProperty = DependencyProperty.Register(
                    nameof(PhotoReferenceRequired),
                    typeof(bool),
                    typeof(ReferencesList),
                    new PropertyMetadata(false, UpdateLists));

        /// <summary>
        /// Registered with UpdateLists, but UpdateItemsSources never reads this value, so setting
        /// it only triggers a full refresh.
        /// </summary>
        public static DependencyProperty HasDisplayableReferencesProperty = DependencyProperty.Register(
                                nameof(HasDisplayableReferences),
                                typeof(bool),
                                typeof(ReferencesList),
                                new PropertyMetadata(false, UpdateLists));
        /// <summary>
        /// Empty arrays as defaults mean the lists start bound to empty sequences, so an unset
        /// property yields no items and a hidden section.
        /// </summary>
        public static DependencyProperty PhotoReferencesProperty = DependencyProperty.Register(
                    nameof(PhotoReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));
        public static DependencyProperty DocumentReferencesProperty = DependencyProperty.Register(
                    nameof(DocumentReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));

        public static DependencyProperty SnapshotReferencesProperty = DependencyProperty.Register(
                    nameof(SnapshotReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));

        public static DependencyProperty IssueReferenceRequiredProperty = DependencyProperty.Register(
                    nameof(IssueReferenceRequired),
                    typeof(bool),
                    typeof(ReferencesList),
                    new PropertyMetadata(false, UpdateLists));

        /// <summary>
        /// The field name differs from the registered name: bindings must use
        /// TaskOrIssueReferences, which is the name the wrapper property below uses as well.
        /// </summary>
        public static DependencyProperty TaskReferencesProperty = DependencyProperty.Register(
                    nameof(TaskOrIssueReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));
                    
        /// <summary>
        /// No change callback: the service is looked up only when an item is confirmed, so it can
        /// be set or replaced at any time without a refresh.
        /// </summary>
        public static DependencyProperty DocumentServiceProperty = DependencyProperty.Register(
                    nameof(DocumentService),
                    typeof(DocumentService),
                    typeof(ReferencesList),
                    new PropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Applied to the whole control only while no section has content. It has no callback, so a
        /// new value takes effect at the next refresh caused by another property.
        /// </summary>
        public static DependencyProperty EmptyStateVisibilityProperty = DependencyProperty.Register(
                                    nameof(EmptyStateVisibility),
                                    typeof(Visibility),
                                    typeof(ReferencesList),
                                    new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Defaults to true. When false, ItemConfirmed returns at once, so confirming an item does
        /// nothing, including for tasks.
        /// </summary>
        public static DependencyProperty AllowReferenceOpeningProperty = DependencyProperty.Register(
                                nameof(AllowReferenceOpening),
                                typeof(bool),
                                typeof(ReferencesList),
                                new PropertyMetadata(true));

        /// <summary>
        /// Called with the Punch behind a confirmed task reference instead of going through
        /// DocumentService. If it is null, confirming a task does nothing.
        /// </summary>
        public static DependencyProperty ShowTaskDrawerProperty = DependencyProperty.Register(
                    nameof(ShowTaskDrawer),
                    typeof(Action<Punch>),
                    typeof(ReferencesList),
                    new PropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Read only when the missing-reference grids are recomputed. With no callback, changing it
        /// alone leaves those grids as they were until another property refreshes the control.
        /// </summary>
        public static DependencyProperty IsUnifiedProjectProperty = DependencyProperty.Register(
                          nameof(IsUnifiedProject),
                          typeof(bool),
                          typeof(ReferencesList),
                          new PropertyMetadata(false));
        /// <summary>
        /// Each Missing* count makes its section show even when its list is empty, and feeds the
        /// note text for that section. A count of 0 means the section has no note.
        /// </summary>
        public static DependencyProperty MissingPhotoReferencesProperty = DependencyProperty.Register(
                          nameof(MissingPhotoReferences),
                          typeof(int),
                          typeof(ReferencesList),
                          new PropertyMetadata(0, UpdateLists));
        public static DependencyProperty MissingDocumentReferencesProperty = DependencyProperty.Register(
                                   nameof(MissingDocumentReferences),
                                   typeof(int),
                                   typeof(ReferencesList),
                                   new PropertyMetadata(0, UpdateLists));
        public static DependencyProperty FormReferencesProperty = DependencyProperty.Register(
                    nameof(FormReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));
        public static DependencyProperty MissingFormsReferencesProperty = DependencyProperty.Register(
                  nameof(MissingFormsReferences),
                  typeof(int),
                  typeof(ReferencesList),
                  new PropertyMetadata(0, UpdateLists));
        public static DependencyProperty AssetReferencesProperty = DependencyProperty.Register(
                    nameof(AssetReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));
        public static DependencyProperty MissingAssetsReferencesProperty = DependencyProperty.Register(
                        nameof(MissingAssetsReferences),
                        typeof(int),
                        typeof(ReferencesList),
                        new PropertyMetadata(0, UpdateLists));
        public static DependencyProperty SheetReferencesProperty = DependencyProperty.Register(
                    nameof(SheetReferences),
                    typeof(IEnumerable<ReferenceViewModel>),
                    typeof(ReferencesList),
                    new PropertyMetadata(Array.Empty<ReferenceViewModel>(), UpdateLists));

        public static DependencyProperty MissingSheetsReferencesProperty = DependencyProperty.Register(
                nameof(MissingSheetsReferences),
                typeof(int),
                typeof(ReferencesList),
                new PropertyMetadata(0, UpdateLists));
        /// <summary>
        /// Counts for the task or issue section. As with the others, a positive value keeps the
        /// section visible while the list itself is collapsed when it has no items.
        /// </summary>
        public static DependencyProperty MissingIssuesReferencesProperty = DependencyProperty.Register(
              nameof(MissingIssuesReferences),
              typeof(int),
              typeof(ReferencesList),
              new PropertyMetadata(0, UpdateLists));
#pragma warning restore 414,649

        public bool HasDisplayableReferences
        {
            get => (bool)GetValue(HasDisplayableReferencesProperty);
            set => SetValue(HasDisplayableReferencesProperty, value);
        }

        public bool PhotoReferenceRequired
        {
            get => (bool)GetValue(PhotoReferenceRequiredProperty);
            set => SetValue(PhotoReferenceRequiredProperty, value);
        }

        public IEnumerable<ReferenceViewModel> PhotoReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(PhotoReferencesProperty);
            set => SetValue(PhotoReferencesProperty, value);
        }

        public IEnumerable<ReferenceViewModel> DocumentReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(DocumentReferencesProperty);
            set => SetValue(DocumentReferencesProperty, value);
        }

        public IEnumerable<ReferenceViewModel> SnapshotReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(SnapshotReferencesProperty);
            set => SetValue(SnapshotReferencesProperty, value);
        }

        public DocumentService DocumentService
        {
            get => (DocumentService)GetValue(DocumentServiceProperty);
            set => SetValue(DocumentServiceProperty, value);
        }

#pragma warning disable 612, 618
        public Action<Punch> ShowTaskDrawer
        {
            get => (Action<Punch>)GetValue(ShowTaskDrawerProperty);
            set => SetValue(ShowTaskDrawerProperty, value);
        }
#pragma warning restore 612, 618
        /// <summary>
        /// Backed by TaskReferencesProperty, whose registered name matches this property's name.
        /// </summary>
        public IEnumerable<ReferenceViewModel> TaskOrIssueReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(TaskReferencesProperty);
            set => SetValue(TaskReferencesProperty, value);
        }

        public IEnumerable<ReferenceViewModel> FormReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(FormReferencesProperty);
            set => SetValue(FormReferencesProperty, value);
        }

        public IEnumerable<ReferenceViewModel> SheetReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(SheetReferencesProperty);
            set => SetValue(SheetReferencesProperty, value);
        }

        public IEnumerable<ReferenceViewModel> AssetReferences
        {
            get => (IEnumerable<ReferenceViewModel>)GetValue(AssetReferencesProperty);
            set => SetValue(AssetReferencesProperty, value);
        }

        /// <summary>
        /// Visibility the control takes when there is nothing to show, for example Collapsed to
        /// remove it entirely instead of showing the empty-state element.
        /// </summary>
        public Visibility EmptyStateVisibility
        {
            get => (Visibility)GetValue(EmptyStateVisibilityProperty);
            set => SetValue(EmptyStateVisibilityProperty, value);
        }

        public bool AllowReferenceOpening
        {
            get => (bool)GetValue(AllowReferenceOpeningProperty);
            set => SetValue(AllowReferenceOpeningProperty, value);
        }
        public bool IsUnifiedProject
        {
            get => (bool)GetValue(IsUnifiedProjectProperty);
            set => SetValue(IsUnifiedProjectProperty, value);
        }
        public int MissingPhotoReferences
        {
            get => (int)GetValue(MissingPhotoReferencesProperty);
            set => SetValue(MissingPhotoReferencesProperty, value);
        }

        public int MissingDocumentReferences
        {
            get => (int)GetValue(MissingDocumentReferencesProperty);
            set => SetValue(MissingDocumentReferencesProperty, value);
        }

        public int MissingFormsReferences
          {
            get => (int)GetValue(MissingFormsReferencesProperty);
            set => SetValue(MissingFormsReferencesProperty, value);
        }

    public int MissingAssetsReferences
          {
            get => (int)GetValue(MissingAssetsReferencesProperty);
          set => SetValue(MissingAssetsReferencesProperty, value);
        }

    public int MissingSheetsReferences
        {
            get => (int)GetValue(MissingSheetsReferencesProperty);
            set => SetValue(MissingSheetsReferencesProperty, value);
        }
        public int MissingIssuesReferences
        {
            get => (int)GetValue(MissingIssuesReferencesProperty);
            set => SetValue(MissingIssuesReferencesProperty, value);
        }
        public bool IssueReferenceRequired
        {
            get => (bool)GetValue(IssueReferenceRequiredProperty);
            set => SetValue(IssueReferenceRequiredProperty, value);
        }

        /// <summary>
        /// Opens the reference behind a confirmed list item. Task references are routed to
        /// ShowTaskDrawer. Photos, attachments, snapshots, forms and sheets go to DocumentService
        /// together with every target in the same category, taken from the matching property.
        /// </summary>
        private async Task ItemConfirmed(ListViewItem item)
        {
            if (!AllowReferenceOpening)
            {
                return;
            }

            // Built as a deferred LINQ query in each case and only materialised by ToArray when
            // the service is called.
            IEnumerable<IReferenceTarget> target = null;

            // Items whose DataContext is not a ReferenceViewModel are ignored without logging.
            if (item.DataContext is ReferenceViewModel viewModel)
            {
                // A null Target makes the switch value null, which falls through to the default
                // branch and is logged.
                switch (viewModel.Target?.ReferenceType)
                {
                    case ReferenceType.Photo:
                        target = PhotoReferences.Select(x => x.Target);
                        break;
                    case ReferenceType.Attachment:
                        target = DocumentReferences.Select(x => x.Target);
                        break;
                    case ReferenceType.Snapshot:
                        // Snapshots are copied to a list first, so the targets come from a
                        // snapshot of the sequence taken when the item was confirmed rather than
                        // when the query runs.
                        target = SnapshotReferences.ToList().Select(x => x.Target);
                        break;
                    case ReferenceType.Task:
                        // A task reference whose Target is not a Punch is dropped silently, and
                        // tasks never reach DocumentService.
                        if (!(viewModel.Target is Punch punch))
                        {
                            return;
                        }

                        ShowTaskDrawer?.Invoke(punch);
                        return;
                    case ReferenceType.Form:
                        target = FormReferences.Select(x => x.Target);
                        break;
                    case ReferenceType.Sheet:
                        target = SheetReferences.Select(x => x.Target);
                        break;
                    default:
                        // Covers every other ReferenceType, such as assets, and null, so those
                        // items do nothing beyond this log entry.
                        Logger.LogInfo($"Tried to open a reference but we didn't have a picker for that type { viewModel.Target?.GetType()}");
                        return;
                }

                // Without a service, photo, document, snapshot, form and sheet references cannot
                // be opened and confirming them has no effect.
                if (DocumentService != null)
                {
                    // Passes the whole category plus the clicked target, for example all three
                    // photos when the second is confirmed. The form item schema is passed only for
                    // FormItemReferenceViewModel items and is null for all others.
                    await DocumentService.OpenReference(target.ToArray(), viewModel.Target,
                        ApplicationArea.Undefined, true,
                        viewModel.PreventEditMode,
                        (viewModel as FormItemReferenceViewModel)?.FormItemSchema);
                }
            }
        }

        /// <summary>
        /// Shared change callback for most properties. It ignores which property changed and
        /// re-runs the full refresh on the owning control.
        /// </summary>
        private static void UpdateLists(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            ReferencesList @this = (ReferencesList)d;
            UpdateItemsSources(@this);
        }

        /// <summary>
        /// Rebuilds all visible state from the current property values, so it gives the same result
        /// no matter which property changed or in what order properties were set.
        /// </summary>
        private static void UpdateItemsSources(ReferencesList @this)
        {
            // Reassigned on every refresh, even when only a count or flag changed.
            @this.photoReferences.ItemsSource = @this.PhotoReferences;
            @this.documentReferences.ItemsSource = @this.DocumentReferences;
            @this.snapshotReferences.ItemsSource = @this.SnapshotReferences;
            @this.taskOrIssueReferences.ItemsSource = @this.TaskOrIssueReferences;
            @this.formReferences.ItemsSource = @this.FormReferences;
            @this.sheetReferences.ItemsSource = @this.SheetReferences;


            // The asterisks depend only on the required flags, not on whether any references
            // exist.
            @this.photoRequiredAsterisk.Visibility = @this.PhotoReferenceRequired.ToVisibility();
            @this.issueRequiredAsterisk.Visibility = @this.IssueReferenceRequired.ToVisibility();
            // A section counts as having content if its list has items or some of its references
            // couldn't be displayed. For example, an empty PhotoReferences with
            // MissingPhotoReferences = 2 still shows the photos section.
            bool photos = @this.PhotoReferences.AnyAndNotNull() || @this.MissingPhotoReferences > 0;
            bool documents = @this.DocumentReferences.AnyAndNotNull() || @this.MissingDocumentReferences > 0;
            bool forms = @this.FormReferences.AnyAndNotNull() || @this.MissingFormsReferences > 0;
            bool sheets = @this.SheetReferences.AnyAndNotNull() || @this.MissingSheetsReferences > 0;
            bool issues = @this.TaskOrIssueReferences.AnyAndNotNull() || @this.MissingIssuesReferences > 0;
            bool assets = @this.AssetReferences.AnyAndNotNull() || @this.MissingAssetsReferences > 0;
            @this.photosSection.Visibility = photos.ToVisibility();
            @this.documentsSection.Visibility = documents.ToVisibility();
            // Snapshots have no missing count, so only actual items make this section visible.
            @this.snapshotsSection.Visibility = @this.SnapshotReferences.AnyAndNotNull().ToVisibility();
            @this.tasksSection.Visibility = issues.ToVisibility();
            @this.formsSection.Visibility = forms.ToVisibility();
            @this.sheetsSection.Visibility = sheets.ToVisibility();
            @this.assetsSection.Visibility = assets.ToVisibility();

            // True only when no section at all is shown. One positive missing count is enough to
            // keep the empty state hidden.
            bool noReferences = !(photos || documents || forms || sheets || assets || @this.SnapshotReferences.AnyAndNotNull() || issues);

            @this.emptyState.Visibility = noReferences.ToVisibility();

            // The property may be set after the constructor is called, so we can't catch this there
            // At least we can do it here, where most of the responsibility for setting the visibility lives
            if (noReferences)
            {
                @this.Visibility = (Visibility)@this.GetValue(EmptyStateVisibilityProperty);
            }
            else
            {
                @this.Visibility = Visibility.Visible;
            }

            // Track is Task is not present and hide when not needed
            if (issues && !(@this.TaskOrIssueReferences?.Any() ?? false))
            {
                // Here the section is shown only because of a positive MissingIssuesReferences, so
                // the empty list is hidden and only the missing-reference note remains. When
                // issues is false, the list's visibility is left as it was, since the whole
                // section is collapsed anyway.
                @this.taskOrIssueReferences.Visibility = Visibility.Collapsed;
            }
            else if (issues)
            {
                @this.taskOrIssueReferences.Visibility = Visibility.Visible;
            }

            // A count of 0 sets the text to null, which clears the note from a previous refresh.
            @this.photosMissingReferencesTextBlock.Text = GetMissingReferencesText(@this.MissingPhotoReferences);
            // The type name is lower-cased so it can be inserted mid-sentence into the tooltip
            // format.
            @this.photosMissingReferencesTextBlock.ToolTip = GetMissingReferencesTooltip(DordeTor.Localization.Resources.Photo.ToLower(),
                @this.MissingPhotoReferences);


            @this.documentMissingReferencesTextBlock.Text = GetMissingReferencesText(@this.MissingDocumentReferences);
            // The document label comes from UnifiedResourceMapper, while the other sections read
            // their names directly from the localized resources.
            @this.documentMissingReferencesTextBlock.ToolTip = GetMissingReferencesTooltip(
                UnifiedResourceMapper.GetResource("Document").ToLower(),
                @this.MissingDocumentReferences);

            // The notes are shown only in unified projects and only for positive counts. A
            // negative count therefore shows no grid, even though its text would still be the
            // singular message.
            @this.photosMissingReferencesGrid.Visibility =
                (@this.IsUnifiedProject && @this.MissingPhotoReferences > 0).ToVisibility();
            @this.documentsMissingReferencesGrid.Visibility =
                 (@this.IsUnifiedProject && @this.MissingDocumentReferences > 0).ToVisibility();
            @this.formsMissingReferencesGrid.Visibility =
                (@this.IsUnifiedProject && @this.MissingFormsReferences > 0).ToVisibility();
            @this.sheetsMissingReferencesGrid.Visibility =
                (@this.IsUnifiedProject && @this.MissingSheetsReferences > 0).ToVisibility();
            @this.issuesMissingReferencesGrid.Visibility =
                (@this.IsUnifiedProject && @this.MissingIssuesReferences > 0).ToVisibility();
            @this.assetsMissingReferencesGrid.Visibility =
                   (@this.IsUnifiedProject && @this.MissingAssetsReferences > 0).ToVisibility();
            @this.formsMissingReferencesTextBlock.Text = GetMissingReferencesText(@this.MissingFormsReferences);
            @this.formsMissingReferencesTextBlock.ToolTip = GetMissingReferencesTooltip(DordeTor.Localization.Resources.Form.ToLower(),
                @this.MissingFormsReferences);

            // The asset note and tooltip use the same fixed message, and the count only decides
            // whether that message is shown.
            @this.assetsMissingReferencesTextBlock.Text = GetAssetReferencesText(@this.MissingAssetsReferences);
            @this.assetsMissingReferencesTextBlock.ToolTip = GetAssetReferencesText(@this.MissingAssetsReferences);

            @this.issuesMissingReferencesTextBlock.Text =  GetMissingReferencesText(@this.MissingIssuesReferences);
            @this.issuesMissingReferencesTextBlock.ToolTip = GetMissingReferencesTooltip(DordeTor.Localization.Resources.Issue.ToLower(),
                @this.MissingIssuesReferences);

            @this.sheetMissingReferencesTextBlock.Text = GetMissingReferencesText(@this.MissingSheetsReferences);
            @this.sheetMissingReferencesTextBlock.ToolTip = GetMissingReferencesTooltip(DordeTor.Localization.Resources.Sheet.ToLower(),
                @this.MissingSheetsReferences);


        }

        /// <summary>
        /// Returns null for 0, the plural format with the count filled in for more than 1, and the
        /// singular message otherwise. For example, 3 gives the plural text with 3, and 1 gives the
        /// singular text.
        /// </summary>
        private static string GetMissingReferencesText(int missingReferenceCount)
        {
            if (missingReferenceCount == 0)
            {
                return null;
            }

            return missingReferenceCount > 1
                ? string.Format(DordeTor.Localization.Resources.CouldntDisplayReferencePlural, missingReferenceCount)
                : DordeTor.Localization.Resources.CouldntDisplayReferenceSingular;
        }

        /// <summary>
        /// The count is only tested against 0. It never appears in the returned message.
        /// </summary>
        private static string GetAssetReferencesText(int referenceCount)
        {
            if (referenceCount == 0)
            {
                return null;
            }

            return DordeTor.Localization.Resources.AssetReferenceNotShown;
        }

        /// <summary>
        /// Chooses between plural and singular by count, but only the type name is formatted into
        /// the message and the count is not. For example, ("sheet", 4) gives the plural tooltip
        /// naming "sheet", and ("sheet", 0) gives null.
        /// </summary>
        private static string GetMissingReferencesTooltip(string referenceTypeName, int missingReferenceCount)
        {
            if (missingReferenceCount == 0)
            {
                return null;
            }

            return missingReferenceCount > 1
                ? string.Format(DordeTor.Localization.Resources.CouldntDisplayReferencePluralToolTip, referenceTypeName)
                : string.Format(DordeTor.Localization.Resources.CouldntDisplayReferenceSingularToolTip, referenceTypeName);
        }
    }
}
