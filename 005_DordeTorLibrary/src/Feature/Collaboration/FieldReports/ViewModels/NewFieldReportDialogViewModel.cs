/*
 * Backs a template picker dialog: typed search text is debounced and split into terms, the terms
 * filter the grouped templates into a sorted collection, and that collection's count drives an
 * empty-list placeholder. The primary button stays disabled until a template is selected, then
 * hands the selected template's tree node to the supplied callback.
 */
using System;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.Feature.Records.Documents.Navigation;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    /// <summary>
    /// The creation dialog for field report
    /// </summary>
    public class NewFieldReportDialogViewModel : DialogViewModelBase
    {
        [Reactive] public GroupedFieldReportTreeNodeViewModel SelectedFieldReportTemplate { get; set; }
        [Reactive] public string SearchText { get; set; }
        [ObservableAsProperty] public bool ShowEmptyListPlaceholder { get; }
        [ObservableAsProperty] string[] SearchTerms { get; }
        public OrderedCollection<GroupedFieldReportTreeNodeViewModel> FilteredTemplates { get; }
        [Reactive] public FieldReport CreatedFieldReport { get; set; }
        [Reactive] public FieldReport SelectedExistingDraft { get; set; }

        public NewFieldReportDialogViewModel(DerivedCollection<GroupedFieldReportTreeNodeViewModel> groupedTemplates,
            Action<FieldReportTreeNodeViewModel> pushNewFieldReportScreen) : base("")
        {
            // Dialog properties
            Title = Localization.Resources.ChooseATemplate;
            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Localization.Resources.Create;
            SecondaryButtonText = Localization.Resources.Cancel;

            // Dialog commands
            PrimaryCommand = ReactiveCommand.Create(() => pushNewFieldReportScreen.Invoke(SelectedFieldReportTemplate.TreeNode), this
                .WhenAnyValue(x => x.SelectedFieldReportTemplate)
                .Select(x => x != null));

            // Terms update only after typing pauses for the debounce interval and are published on
            // the main thread; null search text yields null terms rather than an empty array.
            this.WhenAnyValue(x => x.SearchText).Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Select(x => x?.Trim().Split(Constants.LocalizedSearchSeparators)).ToPropertyEx(this, x => x.SearchTerms).AddTo(disposables);

            // The filter is re-run each time SearchTerms emits, and the matching items are ordered
            // by their own CompareTo.
            FilteredTemplates = groupedTemplates.DeriveFilter(x => FilterUtils.Filter(SearchTerms, x.TreeNode.Name), null, this.WhenAnyValue(x => x.SearchTerms).ToUnit())
                .ChainOrder(new LambdaComparer<GroupedFieldReportTreeNodeViewModel>((item1, item2) => item1.CompareTo(item2))).AddTo(disposables);

            // StartWith seeds the placeholder from the initial count, since Changed emits only on
            // later changes.
            FilteredTemplates.Changed().Select(_ => FilteredTemplates.Count < 1).StartWith(FilteredTemplates.Count < 1).ToPropertyEx(this, x => x.ShowEmptyListPlaceholder).AddTo(disposables);
        }
    }
}
