/*
 * Displays one sheet row. On activation it takes its view model from the DataContext and watches
 * both the view model and its Sheet. On each state change it rewrites the title, version, date,
 * chevron, expander command and visibility, and margin. Subclasses hook in by overriding
 * WhenActivated and OnStateUpdated.
 */
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.ItemUserControls
{
    public class SheetItemBase : ViewForUserControl<SheetItemViewModel, SheetItem>
    {
    }

    public partial class SheetItem : SheetItemBase
    {
        private readonly DataTemplate chevronUp;
        private readonly DataTemplate chevronDown;

        public SheetItem()
        {
            InitializeComponent();

            // FindResource throws if the key is missing, and the "as" cast yields null if the
            // resource is not a DataTemplate.
            chevronUp = FindResource("ChevronUp") as DataTemplate;
            chevronDown = FindResource("ChevronDown") as DataTemplate;
            this.WhenActivated(WhenActivated);
        }

        protected virtual void WhenActivated(CompositeDisposable disposables)
        {
            ViewModel = (SheetItemViewModel)DataContext;
            // The watchers are added to the activation disposables, so deactivation stops further
            // updates.
            ViewModel.AddStateWatcher(OnStateUpdated).AddTo(disposables);
            ViewModel.Sheet.AddStateWatcher(OnStateUpdated).AddTo(disposables);
        }

        protected virtual void OnStateUpdated()
        {
            sheetName.Text = ViewModel.SheetTitle;
            version.Text = ViewModel.Sheet.VersionSetName;
            createDate.Text = ViewModel.Sheet.VersionSetIssuanceDate.ToSimpleDateAndTimeFormat();
            expandChevronIcon.IconTemplate = ViewModel.IsExpanded
                ? chevronUp
                : chevronDown;
            expandButton.Command = ViewModel.TogglePreviousVersions;
            expandButton.Visibility = ViewModel.IsExpanderVisible.ToVisibility();
            borderContainer.Margin = GetMargin(ViewModel.Sheet.IsCurrent);
        }

        private Thickness GetMargin(bool isCurrentSheet)
        {
            // Non-current sheets get the SmallLeft resource margin, and the current sheet gets
            // zero.
            return !isCurrentSheet ? (Thickness) FindResource("SmallLeft") : new Thickness(0);
        }
    }
}
