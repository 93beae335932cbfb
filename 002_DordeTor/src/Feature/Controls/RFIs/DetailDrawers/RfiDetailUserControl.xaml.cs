/*
 * Shows one RFI in a detail drawer and keeps its controls in step with an RfiDetailViewModel built
 * in the constructor. The constructor creates the view model, binds its properties to the XAML
 * controls, disables editing while the RFI is locked, rebuilds the associated-sheet links when the
 * RFI changes, and hosts a CommentControl in the comments tab. The control itself is passed to the
 * view model, and the lost-focus and app-closing observables below are exposed through
 * IRfiDetailSaveTriggers. The control also serves as the comment control's host, supplying target,
 * tab and drawer details. Every constructor subscription goes into one CompositeDisposable, which
 * Dispose releases along with the assignee combo box and the comment control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using DordeTor.Components.Comments;
using DordeTor.Components.Comments.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Frameworks.ReferencePicker.Dialogs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using SexyInject;
using CommentType = DordeTor.Foundation.Models.CommentType;

namespace DordeTor.Feature.Controls.RFIs.DetailDrawers
{
    public partial class RfiDetail : RfiDetailBase, IDetailDrawer, IRfiDetailSaveTriggers, IDisposable, ICommentControlHost
    {
        /// <summary>
        /// Passed to the view model and the reference picker dialog, and returned as
        /// ICommentControlHost.Area.
        /// </summary>
        private readonly ApplicationArea area;
        /// <summary>
        /// Supplies the AppClosing event that WindowClosingObservable wraps, so save triggers also
        /// fire on app shutdown.
        /// </summary>
        private readonly IApplication application;
        /// <summary>
        /// Holds the view model and every subscription made in the constructor; the activation
        /// block's own disposables are a separate set that shares only the name.
        /// </summary>
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        private readonly CommentControl commentControl;
        /// <summary>
        /// Assigned before the comment control is built with this control as its host, so it is
        /// already set if the host members are read during that construction.
        /// </summary>
        private readonly IObservable<Unit> newRfi;
        /// <summary>
        /// Each subscriber attaches its own SelectionChanged handler to rfiTabs and detaches it on
        /// dispose; both the height tracking and the comment control subscribe.
        /// </summary>
        private readonly IObservable<SelectionChangedEventArgs> tabsSelectionChanged;

        private readonly Project project;
        private readonly ProjectTabs projectTabs;

        private readonly Constructor<ReferencePickerDialog> referencePickerDialogFactory;

        // Memoization to avoid multiple callbacks associated with the handler
        private ScrollViewer parentScrollViewer;

        // Memoization to avoid multiple callbacks associated with the handler
        private IDisposable parentScrollViewerSubscription;

        /// <summary>
        /// The same drawer is also returned as ICommentControlHost.DetailDrawer.
        /// </summary>
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        /// <summary>
        /// Each factory argument is invoked with a lambda that builds the default instance, so
        /// every collaborator is obtained through those factories.
        /// </summary>
        public RfiDetail(Rfi rfi, ProjectTabs projectTabs, Project project, Action afterRfiCreated, Link setAsLinkTargetAfterCreate, 
            IToastManager toastManager, ApplicationArea area, EventHandler hyperlinkTargetUpdated,
            Constructor<DocumentService> documentServiceConstructor = null, ReferenceOnDemandImageDeployerContainer imageDeployer = null,
            Constructor<RfiDetailViewModel> rfiDetailViewModelFactory = null, IApplication application = null,
            Constructor<CommentControl> commentControlFactory = null, Constructor<ReferencePickerDialog> referencePickerDialogFactory = null)
        {
            InitializeComponent();
            this.projectTabs = projectTabs;
            this.project = project;
            this.area = area;
            this.application = application;
            this.referencePickerDialogFactory = referencePickerDialogFactory;

            // Title input is capped at 200 characters, question and answer at 10000 each.
            titleTextBox.CharacterLimit = 200;
            questionTextBox.CharacterLimit = 10000;
            answerTextBox.CharacterLimit = 10000;
            // The document service is used only to hand its OpenReference method to the view
            // model.
            var documentService = documentServiceConstructor(_ => new DocumentService(projectTabs, toastManager));

            // This control is passed to the view model as well; it implements
            // IRfiDetailSaveTriggers, whose observables are defined further down.
            ViewModel  = rfiDetailViewModelFactory(_ => new RfiDetailViewModel(rfi, project, afterRfiCreated, setAsLinkTargetAfterCreate,
                toastManager, this, imageDeployer, area, documentService.OpenReference,
                hyperlinkTargetUpdated));
            // The view model is disposed together with the control's subscriptions.
            disposables.Add(ViewModel);

            // ToUnit drops the Rfi value itself; the comment host reads the current id through
            // TargetIdentifier instead.
            newRfi = this.WhenAnyValue(x => x.ViewModel.Rfi).ToUnit();

            tabsSelectionChanged = Observable
                .FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(h => rfiTabs.SelectionChanged += h,
                    h => rfiTabs.SelectionChanged -= h)
                .Select(x => x.EventArgs);

            // Setting DataContext to the view model lets plain XAML bindings resolve against it as
            // well.
            this.WhenAnyValue(v => v.ViewModel)
                .BindTo(this, x => x.DataContext)
                .AddTo(disposables);

            this.BindDetailDrawerBase(ViewModelBase, disposables);

            // Pattern for binding similar props (most props)
            this.Bind(ViewModel, vm => vm.RfiTitle, v => v.titleTextBox.Text).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.Question, v => v.questionTextBox.Text).AddTo(disposables);
            // NullIfEmpty turns an empty string into null, so both null and "" show the
            // NoRfiQuestion placeholder in the read-only text block; "Why?" shows as is.
            this.OneWayBind(ViewModel, vm => vm.Question, v => v.questionTextBlock.Text, x => x?.NullIfEmpty() ?? Localization.Resources.NoRfiQuestion).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.Answer, v => v.answerTextBox.Text).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Answer, v => v.answerTextBlock.Text, x => x?.NullIfEmpty() ?? Localization.Resources.NoRfiAnswer).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.StatusList, v => v.statusComboBox.ItemsSource).AddTo(disposables);
            // StatusList is bound to ItemsSource first, so the items are in place when Status is
            // pushed to SelectedItem.
            this.Bind(ViewModel, vm => vm.Status, v => v.statusComboBox.SelectedItem).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.DueDate, v => v.dueDateDatePicker.SelectedDate).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.SentDate, v => v.sentDateDatePicker.SelectedDate).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.IsLocked, v => v.isLockedSwitch.IsChecked).AddTo(disposables);
            // The lock switch can only be toggled when CanLockRfis is true.
            this.OneWayBind(ViewModel, vm => vm.CanLockRfis, v => v.isLockedSwitch.IsEnabled).AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.CanLockTooltip, v => v.isLockedContent.ToolTip).AddTo(disposables);

            // bind tab headers enabled
            this.OneWayBind(ViewModel, vm => vm.TabHeadersEnabled, v => v.commentsTab.IsEnabled).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.TabHeadersEnabled, v => v.historyTab.IsEnabled).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.TabHeadersEnabled, v => v.detailTab.IsEnabled).AddTo(disposables);

            // Pattern for binding collections
            this.OneWayBind(ViewModel, vm => vm.UserList, v => v.assigneeComboBox.BindableItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Assignees, v => v.assigneeComboBox.SelectedItems).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.References, v => v.referencesList.ItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.RfiJournalItems, v => v.historyList.ItemsSource).AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.DrawerToolTip, v => v.detailDrawer.ToolTip).AddTo(disposables);

            // Executing this command emits on RequestReferencePicker, which the subscription
            // further down turns into the picker dialog.
            this.OneWayBind(ViewModel, vm => vm.RequestReferencePicker, v => v.addReferenceLink.Command).AddTo(disposables);

            // When IsLocked is true the editable question box is hidden and the read-only scroll
            // viewer shown; when false the inverted converter reverses both.
            this.OneWayBind(ViewModel, vm => vm.IsLocked, v => v.questionTextBox.Visibility, BindingExtensions.ToVisibilityInverted).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.IsLocked, v => v.questionScrollViewer.Visibility, BindingExtensions.ToVisibility).AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.IsLocked, v => v.answerTextBox.Visibility, BindingExtensions.ToVisibilityInverted).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.IsLocked, v => v.answerScrollViewer.Visibility, BindingExtensions.ToVisibility).AddTo(disposables);

            // The comment control receives this control as its ICommentControlHost and becomes the
            // content of the comments tab.
            commentControl = commentControlFactory(_ => new CommentControl(project, this, null, null));
            commentsTab.Content = commentControl;

            // Entering Create mode switches back to the first tab, whatever tab was open before.
            this.WhenAnyValue(x => x.ViewModel.Mode)
                .Where(mode => mode == DetailDrawerMode.Create)
                .Subscribe(_ => rfiTabs.SelectedIndex = 0)
                .AddTo(disposables);

            ViewModel.RequestReferencePicker
                .Subscribe(_ => ShowAddReferenceModal())
                .AddTo(disposables);

            // Confirming a reference opens it through the view model; a data context that is not a
            // ReferenceViewModel is logged and nothing opens.
            referencesList.ItemConfirmed += (sender, item) =>
            {
                ViewModel.SelectedReference = item.DataContext as ReferenceViewModel;
                if (ViewModel.SelectedReference == null)
                {
                    Logger.LogInfo($"Rfi Reference was attempted to be selected, but the ListViewItem.DataContext was {item} instead of an ReferenceViewModel");
                    // Selection is cleared on both paths so no reference stays selected after a
                    // confirm.
                    referencesList.SelectedIndex = -1;
                    return;
                }

                // SafeExecute runs OpenRfiReference with the SelectedReference set just above.
                ReactiveCommandEx.SafeExecute(ViewModel.OpenRfiReference);
                referencesList.SelectedIndex = -1;
            };
            
            // Locking disables these eight editors; the lock switch itself is left out, so its
            // enabled state follows only CanLockRfis.
            this.WhenAnyValue(x => x.ViewModel.IsLocked).Subscribe(() =>
            {
                bool enabled = !ViewModel.IsLocked;
                titleTextBox.IsEnabled = enabled;
                questionTextBox.IsEnabled = enabled;
                answerTextBox.IsEnabled = enabled;
                statusComboBox.IsEnabled = enabled;
                dueDateDatePicker.IsEnabled = enabled;
                sentDateDatePicker.IsEnabled = enabled;
                assigneeComboBox.IsEnabled = enabled;
                addReferenceLink.IsEnabled = enabled;
            }).AddTo(disposables);

            // Whenever the RFI changes the sheet links are rebuilt from scratch, and the list and
            // its label are collapsed together when there are no links.
            this.WhenAnyValue(x => x.ViewModel.Rfi)
                .Subscribe(vmRfi =>
                {
                    sheetsListPanel.Children.ClearIfNotEmpty();
                    foreach (var element in BuildAssociatedSheetsUi(vmRfi))
                    {
                        sheetsListPanel.Children.Add(element);
                    }
                    
                    sheetListScrollViewer.Visibility = sheetsListPanel.Children.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
                    sheetListTextBlock.Visibility = sheetListScrollViewer.Visibility;
                })
                .AddTo(disposables);

            // Height tracking only lives while the view is active. Deactivation disposes the tab
            // subscription and the parent height subscription. The parentScrollViewer field is
            // cleared too, so reactivation under the same parent subscribes to its height again.
            this.WhenActivated(disposables =>
            {
                // Runs once on activation and again on each tab change; repeated calls only
                // resubscribe when a different parent scroll viewer is found.
                UpdateHeight();

                tabsSelectionChanged
                    .Subscribe(_ => UpdateHeight())
                    .AddTo(disposables);

                disposables.Add(() =>
                {
                    parentScrollViewerSubscription?.Dispose();
                    parentScrollViewerSubscription = null;
                    parentScrollViewer = null;
                });
            }).AddTo(this.disposables);
        }

        /// <summary>
        /// This makes the RfiTabs take the full height of the parent scroll view.
        /// Since the parent scroll view is included to allow scrolling to support very small screens, I didnt
        /// want to blow it away. However, we can set an explicit height at the tabs level so that it expands 
        /// to the max size of the scroll viewer parent
        /// </summary>
        private void UpdateHeight()
        {
            // A null ancestor leaves the current parent and subscription untouched, and the same
            // ancestor again changes nothing.
            var candidateParent = rfiTabs.FindAncestorOrSelf<ScrollViewer>();
            if (parentScrollViewer != candidateParent && candidateParent != null)
            {
                // The old subscription is dropped first so only one scroll viewer drives the
                // height.
                parentScrollViewerSubscription?.Dispose();
                parentScrollViewer = candidateParent;
                // Height, MinHeight and MaxHeight are set to the same value to pin the tabs; a
                // parent 600 high gives tabs 600 high, and a later change to 480 reapplies 480
                // through the subscription below.
                rfiTabs.MaxHeight = rfiTabs.MinHeight = rfiTabs.Height = parentScrollViewer.ActualHeight;

                parentScrollViewerSubscription = parentScrollViewer
                    .WhenAnyValue(x => x.ActualHeight)
                    .Subscribe(_ => rfiTabs.MaxHeight = rfiTabs.MinHeight = rfiTabs.Height = parentScrollViewer.ActualHeight);
            }

        }

        /// <summary>
        /// InvokeAsync queues the dialog on the dispatcher and its operation is not awaited, so
        /// this returns before the dialog opens.
        /// </summary>
        private void ShowAddReferenceModal() => Dispatcher.InvokeAsync(async () =>
        {
            // The picker is tagged with the Rfis namespace and an Rfi creation source; SourceUid
            // is null while the view model has no Rfi.
            await ReferencePickerDialog.ShowDialog(Window, vm => referencePickerDialogFactory(_ => new ReferencePickerDialog(projectTabs, area, vm, AttachmentNamespace.Rfis, new TaskCreationSourceEventArgs()
            {
                Source = EntityCreationSource.Rfi,
                SourceUid = ViewModel.Rfi?.Uid
            }, PhotoReferencerType.Rfi)), ViewModel.RequestReferencePickerImpl);
        });

        /// <summary>
        /// Each access builds a new observable, and each subscription adds its own handler to
        /// application.AppClosing.
        /// </summary>
        private IObservable<Unit> WindowClosingObservable =>
            Observable
                .FromEventPattern(h => application.AppClosing += h,
                    h => application.AppClosing -= h)
                .ToUnit();

        /// <summary>
        /// Merging makes a save trigger fire on app closing as well as on lost focus, covering an
        /// edit whose field never loses focus.
        /// </summary>
        private IObservable<Unit> LostFocusObservable(IObservable<Unit> lostFocus) =>
            lostFocus.Merge(WindowClosingObservable);

        /// <summary>
        /// Each property read returns a fresh merged observable over that text box's LostFocus
        /// events.
        /// </summary>
        IObservable<Unit> IRfiDetailSaveTriggers.AnswerLostFocus => LostFocusObservable(answerTextBox.Events().LostFocus.ToUnit());
        IObservable<Unit> IRfiDetailSaveTriggers.TitleLostFocus => LostFocusObservable(titleTextBox.Events().LostFocus.ToUnit());
        IObservable<Unit> IRfiDetailSaveTriggers.QuestionLostFocus => LostFocusObservable(questionTextBox.Events().LostFocus.ToUnit());

        public void Dispose()
        {
            // Disposing the composite also disposes the view model and removes the bindings before
            // the comment control is released.
            disposables?.Dispose();
            assigneeComboBox?.Dispose();
            commentControl?.Dispose();
        }

        /// <summary>
        /// Lazy iterator, run when the RFI subscription enumerates it; a null RFI or null Links
        /// yields nothing, and links are made distinct by sheet name, so links to sheets A, A and B
        /// produce two entries.
        /// </summary>
        private IEnumerable<Ui.TextBlock> BuildAssociatedSheetsUi(Rfi rfi)
        {
            foreach (var link in StreamExtensions.DistinctBy((rfi?.Links).EmptyIfNull(), x => x.Sheet?.Name))
            {
                var hyperlink = new Hyperlink();
                hyperlink.Inlines.Add(link.Sheet.Name);
                // The command opens the linked sheet from the RFI log with a focus on this link.
                hyperlink.Command = ReactiveCommandEx.Create(() => projectTabs.OpenSheet(link.Sheet.Uid, NavigationSource.RfiLog, false, new SheetItemFocus(link)));
                var textBlock = new Ui.TextBlock();
                textBlock.Inlines.Add(hyperlink);
                yield return textBlock;
            }
        }

        /// <summary>
        /// The comments tab is selected before the comment is focused, so the comment control is
        /// the visible tab when it handles the request.
        /// </summary>
        public async Task FocusComment(string commentUid)
        {
            rfiTabs.SelectedItem = commentsTab;
            await commentControl.FocusComment(commentUid);
        }

        /// <summary>
        /// Host members read by the comment control: change notifications, tab changes, the current
        /// RFI id and the Rfi comment type.
        /// </summary>
        IObservable<Unit> ICommentControlHost.NewTarget => newRfi;
        IObservable<SelectionChangedEventArgs> ICommentControlHost.TabsSelectionChanged => tabsSelectionChanged;
        string ICommentControlHost.TargetIdentifier => ViewModel?.Rfi?.Uid;
        CommentType ICommentControlHost.TargetType => CommentType.Rfi;

        /// <summary>
        /// Compares by reference against the comments tab item.
        /// </summary>
        bool ICommentControlHost.IsCommentTabSelected => rfiTabs.SelectedItem == commentsTab;

        ApplicationArea ICommentControlHost.Area => area;

        DetailDrawer ICommentControlHost.DetailDrawer => Drawer;

        /// <summary>
        /// Token additions in comment text get no handling here; the method body is empty.
        /// </summary>
        void ICommentControlHost.OnCommentTextTokenAdded(object sender, Utils.Mentions.TokenAddedEventArgs args)
        {
        }
    }
}
