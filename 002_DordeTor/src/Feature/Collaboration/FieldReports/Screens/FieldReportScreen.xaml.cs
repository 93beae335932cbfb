/*
 * Code-behind for a WPF screen that shows one field report, either as a native form built from the
 * report type's layout or as a PDF in a PdfViewer, alongside header details, weather, references
 * and share drawers. The constructor stores its dependencies and starts LoadAsync on a worker
 * thread; LoadAsync builds the view model and queues the UI setup on the dispatcher. From then on,
 * view model changes reach the controls through ViewModelUpdated and through ReactiveUI
 * subscriptions that rebuild the form or the contributor and visibility text. Form controls are
 * indexed by schema in controlsBySchema, which conditional actions and required validation look
 * up, so the form must be built before actions are evaluated. The view model calls back into the
 * screen only through the nested ViewModelDependencies adapter.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Navigation;
using System.Windows.Threading;
using CefSharp;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Collaboration.FieldReports.Converters;
using DordeTor.Feature.Collaboration.FieldReports.Controls;
using DordeTor.Feature.Collaboration.FieldReports.DetailDrawers;
using DordeTor.Feature.Collaboration.FieldReports.Exceptions;
using DordeTor.Feature.Collaboration.FieldReports.JavascriptBridges;
using DordeTor.Feature.Collaboration.FieldReports.Utils;
using DordeTor.Feature.Collaboration.Tasks.Converters;
using DordeTor.Feature.Collaboration.Tasks.DetailDrawers;
using DordeTor.Feature.Collaboration.Tasks.Utils;
using DordeTor.Feature.Frameworks.ReferencePicker.Controls;
using DordeTor.Feature.Frameworks.ReferencePicker.Dialogs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic;
using DordeTor.Feature.Collaboration.FieldReports.Dialogs;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Ui.Converters;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Library;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using DordeTor.Ui.Toasts;
using ReactiveUI;
using SexyInject;
using ContentAlignment = System.Drawing.ContentAlignment;
using Field = DordeTor.Library.DataModels.PgForms.Layout.Field;
using Section = DordeTor.Library.DataModels.PgForms.Layout.Section;
using Table = DordeTor.Library.DataModels.PgForms.Layout.Table;
using FontTypes = DordeTor.Ui.FontTypes;
using IContainerWindow = DordeTor.Windows.IContainerWindow;
using Issue = DordeTor.Library.DataModels.Punch;
using ListView = System.Windows.Controls.ListView;
using MessageBoxResult = System.Windows.MessageBoxResult;
using Orientation = System.Windows.Controls.Orientation;
using Resources = DordeTor.Localization.Resources;
using Window = System.Windows.Window;
using Action = System.Action;
using FlowDirection = System.Windows.FlowDirection;
using Task = System.Threading.Tasks.Task;

namespace DordeTor.Feature.Collaboration.FieldReports.Screens
{
    public partial class FieldReportScreen : FieldReportScreenBase, DordeTor.Library.Utils.IViewWithOnDemandImageDeployerContainer, IScreenContainer
    {
        /// <summary>
        /// Forwards to the hosting screen control, so menu items set in SetupMenuBar appear in that
        /// control's bar.
        /// </summary>
        public ScreenMenuBar MenuBar => screenControl.MenuBar;

        /// <summary>
        /// Panel that BaseDrawerManager, created in the constructor, places task, share and option
        /// drawers into.
        /// </summary>
        public System.Windows.Controls.Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        /// <summary>
        /// Created in SetupMenuBar only when the logged-in user does not have the export-disabling
        /// flag enabled.
        /// </summary>
        private MenuBarButton shareButton;
        /// <summary>
        /// Created in SetupMenuBar only when the view model reports CanEditOrSubmit.
        /// </summary>
        private MenuBarButton copyButton;
        
        /// <summary>
        /// Shared by the task drawer, the share drawers and every PgFormItemContainer, so closing
        /// all drawers clears whatever any of them opened.
        /// </summary>
        private BaseDrawerManager drawerManager;
        /// <summary>
        /// Created only for reports with a PDF, in SetupPdf; it stays null for native forms, which
        /// is why later uses are null-checked.
        /// </summary>
        private PdfViewer pdfViewer;
        private ReactiveCommand<Unit, Unit> openReferencePicker;
        /// <summary>
        /// Assigned in the deferred dispatcher callback of LoadAsync, before the references list is
        /// given the task drawer callback that uses it.
        /// </summary>
        private DocumentService documentService;
        
        private readonly Constructor<ReferencePickerDialog> referencePickerFactory;
        private readonly Project project;
        private readonly FieldReport fieldReport;
        private readonly DordeTorEvents events;
        private readonly ProjectTabs projectTabs;
        private readonly Constructor<PdfViewer> pdfViewerConstructor;
        private readonly Constructor<SignatureView> signatureViewFactory;
        private readonly Constructor<FieldReportScreenViewModel> viewModelFactory;
        private readonly Constructor<DocumentService> documentServiceFactory;
        private readonly Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory;
        private readonly Constructor<TaskDetail> taskDetailFactory;
        private readonly Constructor<PgFormItemContainer> pgFormItemContainerFactory;
        private readonly ISettings settings;
        private readonly ITimeService timeService;
        private readonly ICameraService cameraService;
        /// <summary>
        /// Schema uid of the form item to scroll to after loading; null means no item is focused.
        /// </summary>
        private readonly string schemaUidToFocus;
        /// <summary>
        /// Form item matched by schemaUidToFocus in SetupPgForm. It is cleared after its first use
        /// because the form can be rebuilt.
        /// </summary>
        private FrameworkElement toFocus;

        /// <summary>
        /// Each subscription attaches a handler to the application's AppClosing event and detaches
        /// it when disposed, emitting a Unit per event.
        /// </summary>
        private IObservable<Unit> WindowClosingObservable =>
            Observable.FromEventPattern(
                    h => application.AppClosing += h,
                    h => application.AppClosing -= h
                )
                .ToUnit();

        /// <summary>
        /// Fields that are required while the report is editable. Entries are added on every
        /// SetupPgForm pass and are never cleared here.
        /// </summary>
        private HashSet<PgFormItemContainer> requiredFormControls = new HashSet<PgFormItemContainer>();
        /// <summary>
        /// Form item controls keyed by field schema. A rebuild overwrites entries with the same
        /// schema. ApplyEffect, RemoveEffect and validation index into this map, so an action whose
        /// condition points at a schema with no control fails the lookup.
        /// </summary>
        private Dictionary<string, PgFormItemContainer> controlsBySchema = new Dictionary<string, PgFormItemContainer>();
        /// <summary>
        /// Actions whose effect is currently applied. EvaluateActions removes an effect only for an
        /// action found in this set, so an action whose condition stops being met is undone once,
        /// not on every pass.
        /// </summary>
        private readonly HashSet<FormAction> appliedActions = new HashSet<FormAction>();

        /// <summary>
        /// Dependencies default to null and are stored as given; the factories are invoked later
        /// with a fallback lambda that builds the object directly.
        /// </summary>
        public FieldReportScreen(
            ProjectTabs projectTabs,
            Project project,
            FieldReport fieldReport,
            string schemaUidToFocus,
            IApplication application = null,
            ISettings settings = null,
            ITimeService timeService = null,
            ICameraService cameraService = null,
            DordeTorEvents events = null,
            Constructor<FieldReportScreenViewModel> viewModelConstructor = null,
            Constructor<PdfViewer> pdfViewerConstructor = null,
            Constructor<DocumentService> documentServiceConstructor = null,
            Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory = null,
            Constructor<ReferencePickerDialog> referencePickerFactory = null,
            Constructor<TaskDetail> taskDetailFactory = null,
            Constructor<SignatureView> signatureViewFactory = null,
            Constructor<PgFormItemContainer> pgFormItemContainerFactory = null
        )
            : base(projectTabs, application)
        {
            this.projectTabs = projectTabs;
            this.project = project;
            this.fieldReport = fieldReport;
            this.events = events;
            this.referencePickerFactory = referencePickerFactory;
            this.pdfViewerConstructor = pdfViewerConstructor;
            this.signatureViewFactory = signatureViewFactory;
            viewModelFactory = viewModelConstructor;
            documentServiceFactory = documentServiceConstructor;
            this.fieldReportScreenFactory = fieldReportScreenFactory;
            this.taskDetailFactory = taskDetailFactory;
            this.settings = settings;
            this.timeService = timeService;
            this.cameraService = cameraService;
            this.pgFormItemContainerFactory = pgFormItemContainerFactory;
            this.schemaUidToFocus = schemaUidToFocus;

            InitializeComponent();

            // The drawer manager needs the detail drawer container from InitializeComponent, so it
            // must be created after that call.
            drawerManager = new BaseDrawerManager(DetailDrawerContainer, Window, project);
            // The loading caption uses the unified-project wording when project.Summary.IsUnified
            // is true.
            viewModelLoading.Text = UnifiedResourceMapper.GetResource(
                nameof(Localization.Resources.LoadingFieldReport),
                project.Summary.IsUnified
            );

            // Pause bindings on fields to avoid data loss if focused when VM reloads from polling sync
            var inputs = new []{ descriptionTextBox, notesTextBox, sideNotesTextBox };
            inputs.PauseBindingWhileInFocus(System.Windows.Controls.TextBox.TextProperty);
            // The date picker gets the same pause, so a sync reload does not overwrite a date
            // being picked.
            reportDatePicker.PauseBindingWhileFocused(System.Windows.Controls.DatePicker.SelectedDateProperty);

            // Null-conditional because pdfViewer exists only for PDF reports and is created later
            // in SetupPdf.
            disposables.Add(() =>
            {
                pdfViewer?.Dispose();
            });

            // LoadAsync runs on a thread-pool thread and does all control work through
            // Dispatcher.InvokeAsync or main-thread schedulers, so the constructor returns before
            // the view model is built.
            Task.Run(LoadAsync);
        }

        /// <summary>
        /// Re-evaluates every form action against the report and brings the controls' reference
        /// requirements in line. It runs at the end of SetupPgForm and is also handed to each form
        /// item and to the view model.
        /// </summary>
        private void EvaluateActions()
        {
            // Marshals to the UI thread because it touches form controls and can be invoked from
            // view model code.
            MainThreadServices.RunOnMainThread(() =>
            {
                // A report with no type, form, layout or action list yields an empty set, so the
                // pass does nothing.
                HashSet<FormAction> formActions = (fieldReport?.FieldReportType?.Form?.Layout?.Actions).EmptyIfNull().ToHashSet();
                List<FormAction> actionsThatMetConditional = new List<FormAction>();

                // Actions that no longer meet their condition are undone here; actions that do
                // meet it are collected and applied in a second loop, so every removal happens
                // before any application.
                foreach (FormAction action in formActions)
                {
                    // A met action is reapplied on every pass even if it is already in
                    // appliedActions; adding it to the set again has no effect.
                    if (action.Condition.Met(fieldReport))
                    {
                        actionsThatMetConditional.Add(action);
                    }
                    else if (appliedActions.Remove(action))
                    {
                        // Runs only when Remove returns true, that is, when this action's effect
                        // was in force.
                        RemoveEffect(action);
                    }
                }

                foreach (FormAction action in actionsThatMetConditional)
                {
                    // ApplyEffect throws for effect types other than suggest or require reference,
                    // and in that case the action is not recorded as applied.
                    ApplyEffect(action);
                    appliedActions.Add(action);
                }
            });
        }

        /// <summary>
        /// Turns a reference effect into a call on the form item whose schema the action's
        /// condition tests. Both supported effects expect a PresetAnswerCondition; any other
        /// condition type fails the cast.
        /// </summary>
        private void ApplyEffect(FormAction action)
        {
            switch (action.Effect.TypeEnum)
            {
                case FormActionEffectType.SuggestReference:
                case FormActionEffectType.RequireReference:
                {
                    var condition = (PresetAnswerCondition) action.Condition;
                    var uid = condition.SchemaUid;

                    // The type check and the enum check must agree. An effect tagged
                    // SuggestReference but not typed SuggestReferenceEffect falls through both ifs
                    // to the break and changes nothing.
                    if (action.Effect is SuggestReferenceEffect suggestReferenceEffect &&
                        suggestReferenceEffect.TypeEnum == FormActionEffectType.SuggestReference)
                    {
                        // The reference goes on the control whose preset answer triggered the
                        // action, not on a separate target.
                        controlsBySchema[uid].SuggestReference(suggestReferenceEffect.ReferenceTypeEnum);
                        return;
                    }
                    
                    if (action.Effect is RequireReferenceEffect requireReferenceEffect &&
                        requireReferenceEffect.TypeEnum == FormActionEffectType.RequireReference)
                    {
                        controlsBySchema[uid].RequireReference(requireReferenceEffect.ReferenceTypeEnum);
                        return;
                    }
                    
                    break;
                }
                // Effect types without a case throw, and that stops the rest of the
                // EvaluateActions pass.
                default:
                    throw new SwitchCaseNotHandledException(action.Effect.TypeEnum);
            }
        }

        /// <summary>
        /// Reverses ApplyEffect. Both reference effects are undone the same way, by clearing
        /// whatever requirement or suggestion the control holds.
        /// </summary>
        private void RemoveEffect(FormAction action)
        {
            if (action.Effect.TypeEnum == FormActionEffectType.SuggestReference ||
                action.Effect.TypeEnum == FormActionEffectType.RequireReference)
            {
                var condition = (PresetAnswerCondition) action.Condition;
                var uid = condition.SchemaUid;

                // Clearing is not per type, so if two applied actions target the same schema,
                // removing one also clears the other's effect until the next pass reapplies it.
                controlsBySchema[uid].ClearRequiredOrSuggestedReference();
                return;
            }

            throw new SwitchCaseNotHandledException(action.Effect.TypeEnum);
        }

        /// <summary>
        /// Despite its name this method is synchronous; the constructor runs it via Task.Run. View
        /// model creation happens on the worker thread, and everything that touches controls is
        /// queued to the dispatcher or observed on the main thread.
        /// </summary>
        private void LoadAsync()
        {
            // Created before the view model exists; it runs only after the RequestReferencePicker
            // subscription below fires, by which time ViewModel is set.
            openReferencePicker = ReactiveCommandEx.CreateFromTask(async () => await ShowAddReferenceModal());

            // The dependencies adapter gives the view model callbacks into this screen, such as
            // toasts, PDF saving and validation.
            var vm = viewModelFactory.Invoke(_ =>
            {
                var fieldReportScreenViewModelViewDependencies = new ViewModelDependencies(this);

                return new FieldReportScreenViewModel(fieldReport, fieldReportScreenViewModelViewDependencies);
            });

            // The view model is disposed together with the screen's other disposables.
            disposables.Add(vm);

            vm.RequestReferencePicker
              .ObserveOn(RxApp.MainThreadScheduler)
              .Subscribe(_ => openReferencePicker.SafeExecute())
              .AddTo(disposables);

            // Rebuilds the native form whenever the report becomes editable, but never for PDF
            // reports. The lambda ignores the emitted value.
            vm.WhenChanged(x => x.IsInEditableState)
              .Where(_ => !vm.HasPdf && vm.IsInEditableState)
              .ObserveOn(RxApp.MainThreadScheduler)
              .Subscribe(isEditable =>
              {
                  SetupPgForm();
              })
              .AddTo(disposables);

            // The contributor and visibility texts depend on status and assignee, so both are
            // rebuilt whenever either changes.
            vm.WhenAnyValue(x => x.Status, x => x.Assignee)
              .ObserveOn(RxApp.MainThreadScheduler)
              .Subscribe(_ =>
              {
                  SetupEditableBy(vm);
                  SetupVisibleBy(vm);
              })
              .AddTo(disposables);

            // defer setting screen view model by single dispatch so render is as optimized as possible
            Dispatcher.InvokeAsync(() =>
            {
                // ViewModel is first set here, inside the Background-priority callback; code that
                // reads ViewModel must run after this point.
                DataContext = ViewModel = vm;

                // listen for any state changes in the view model to trigger bindings updates for view visibility
                ViewModel.AddStateWatcher(ViewModelUpdated).AddTo(disposables);

                // Set the view model's binding for the assignee view
                this.Bind(ViewModel, x => x.Assignee, v => v.assigneeComboBox.SelectedItem).AddTo(disposables);

                // Swaps the loading caption for the page content once the view model is bound.
                pageContent.Visibility = Visibility.Visible;
                viewModelLoading.Visibility = Visibility.Collapsed;

                // The menu bar must be set up after ViewModel is assigned because it reads
                // CanEditOrSubmit and the Share view models.
                SetupMenuBar();

                // The view model decides between PDF and native form once, here; the
                // editable-state subscription above only rebuilds native forms.
                if (ViewModel.HasPdf)
                {
                    SetupPdf();
                }
                else
                {
                    SetupPgForm();
                }

                // Uses the window's toast manager, so it is created on the UI thread inside this
                // callback.
                documentService = documentServiceFactory.Invoke(_ => new DocumentService(projectTabs, Window.ToastManager));
                referencesList.IsUnifiedProject = project.Summary.IsUnified;
                referencesList.DocumentService = documentService;
                // The task drawer needs application services that the references list lacks, so
                // the list receives a closure over them.
                referencesList.ShowTaskDrawer =
                    task => ShowTaskDrawer(task, projectTabs, application, settings, timeService,
                        cameraService, taskDetailFactory);

                // Each reference category is bound separately. Each binding pushes the current
                // value at once and then every later change, always on the main thread.
                vm.WhenAnyValue(x => x.TaskReferences)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .BindTo(this, v => v.referencesList.TaskOrIssueReferences)
                    .AddTo(disposables);
                vm.WhenAnyValue(x => x.PhotoReferences)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .BindTo(this, v => v.referencesList.PhotoReferences)
                    .AddTo(disposables);
                vm.WhenAnyValue(x => x.SnapshotReferences)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .BindTo(this, v => v.referencesList.SnapshotReferences)
                    .AddTo(disposables);
                vm.WhenAnyValue(x => x.DocumentReferences)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .BindTo(this, v => v.referencesList.DocumentReferences)
                    .AddTo(disposables);
                vm.WhenAnyValue(x => x.FormReferences)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .BindTo(this, v => v.referencesList.FormReferences)
                    .AddTo(disposables);
                vm.WhenAnyValue(x => x.AssetReferences)
                  .ObserveOn(RxApp.MainThreadScheduler)
                  .BindTo(this, v => v.referencesList.AssetReferences)
                  .AddTo(disposables);

                // Unified projects get different tip wording for adding references.
                if (project.Summary.IsUnified)
                {
                    addReferenceTipTextblock.Text = Localization.Resources.AddBuildReferenceTipText;
                }
                else
                {
                    addReferenceTipTextblock.Text = Localization.Resources.AddReferenceTipText;
                }
            }, priority: DispatcherPriority.Background);

            // Set focus on the requested form item after ui is settled
            Dispatcher.InvokeAsync(() =>
            {
                // This callback is queued at the same priority as the setup callback above, so it
                // runs after that callback, and therefore after SetupPgForm has had the chance to
                // set toFocus.
                if (toFocus != null)
                {
                    toFocus.BringIntoView();

                    // Set null after bringing into view so we only do this once
                    // Suspend / resume screen may load multiple times
                    toFocus = null;
                }
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Closing goes through the view model's Close command; its bool result is returned to the
        /// tab framework.
        /// </summary>
        public override Task<bool> Close()
        {
            return ViewModel.Close.SafeExecuteAsync<Unit, bool>();
        }

        /// <summary>
        /// Builds the "editable by" or "edited by" line. The contributors hyperlink shows the
        /// contributor count and opens a dialog listing contributor names.
        /// </summary>
        private void SetupEditableBy(FieldReportScreenViewModel viewModel)
        {
            // The hyperlink text is the contributor count as a number. It is built even on paths
            // that end up not using it.
            var contributorsButton = new Hyperlink();
            contributorsButton.Inlines.Add(viewModel.NumberOfContributors.ToString());
            // Names are joined with the current culture's list separator plus a space, so the
            // joiner follows the user's locale.
            contributorsButton.Command = ReactiveCommand.Create(
                () => DialogManager.ShowDialog(
                    new BasicDialog(
                        new DialogViewModelBase(string.Empty)
                        {
                            Title = Localization.Resources.FieldReportContributors,
                            Caption = string.Join(
                                CultureInfo.CurrentCulture.TextInfo.ListSeparator + " ",
                                viewModel.ContributorsList
                            )
                        }
                    )
                )
            );

            // Draft reports say who can still edit; every other status says who edited.
            if (viewModel.Status == FieldReportStatus.Draft)
            {
                string text;
                // Co-editable drafts show the count hyperlink instead of a single name.
                if (viewModel.IsCoEditable)
                {
                    text = Localization.Resources.FieldReportEditableByMultiple;
                    InlineHyperlinkConverter.SetTextBlockHyperlink(
                        editableByTextBlock,
                        text,
                        contributorsButton
                    );
                    return;
                }

                // The assignee's display string is used when present; otherwise the creator's full
                // name fills the singular format.
                var editableName = viewModel.Assignee?.DisplayString ?? viewModel.CreatedBy.GetFullName();
                var editableBy = Localization.Resources.FieldReportEditableBySingular;
                editableByTextBlock.Text = string.Format(editableBy, editableName);
                return;
            }

            // Single-contributor reports name the creator; otherwise the count hyperlink opens the
            // contributor list.
            if (viewModel.IsSingleContributor)
            {
                var text = UnifiedResourceMapper.GetResource(nameof(Localization.Resources.FieldReportEditedBySingular));
                editableByTextBlock.Text = string.Format(text, viewModel.CreatedBy.GetFullName());
            }
            else
            {
                var text = UnifiedResourceMapper.GetResource(nameof(Localization.Resources.FieldReportEditedByMultiple));
                InlineHyperlinkConverter.SetTextBlockHyperlink(editableByTextBlock, text, contributorsButton);
            }
        }

        /// <summary>
        /// Builds the "visible by" line. Its reviewers hyperlink shows the reviewer count and opens
        /// the reviewer names, joined with a fixed ", " rather than the culture separator used for
        /// contributors.
        /// </summary>
        private void SetupVisibleBy(FieldReportScreenViewModel viewModel)
        {
            var reviewersList = ReactiveCommand.Create(
                () => DialogManager.ShowDialog(
                    new BasicDialog(
                        new DialogViewModelBase(string.Empty)
                        {
                            Title = Localization.Resources.FieldReportReviewersTitle,
                            Caption = string.Join(", ", viewModel.ReviewersList),
                            ButtonMode = DialogButtonMode.OneButton
                        }
                    )
                )
            );

            // A second contributors command that, unlike the one in SetupEditableBy, shows a
            // one-button dialog.
            var contributorsButton = ReactiveCommand.Create(
                () => DialogManager.ShowDialog(
                    new BasicDialog(
                        new DialogViewModelBase(string.Empty)
                        {
                            Title = Localization.Resources.FieldReportContributors,
                            Caption = string.Join(
                                CultureInfo.CurrentCulture.TextInfo.ListSeparator + " ",
                                viewModel.ContributorsList
                            ),
                            ButtonMode = DialogButtonMode.OneButton
                        }
                    )
                )
            );

            var reviewersHyperText = new Hyperlink
            {
                Command = reviewersList
            };
            reviewersHyperText.Inlines.Add(viewModel.NumberOfReviewers.ToString());

            // Drafts mention reviewers only as currently visible or prospective, depending on
            // AllowReviewerDraftVisibility.
            if (viewModel.Status == FieldReportStatus.Draft)
            {
                // Assignable drafts get two hyperlinks, the contributor count and the reviewer
                // count, filled into the text in that order.
                if (viewModel.IsAssignableReport)
                {
                    var completedByHyperText = new Hyperlink
                    {
                        Command = contributorsButton
                    };
                    completedByHyperText.Inlines.Add(viewModel.NumberOfContributors.ToString());

                    var text = viewModel.AllowReviewerDraftVisibility
                        ? Localization.Resources.FieldReportVisibleByAssigneeDraftVisibility
                        : UnifiedResourceMapper.GetResource(nameof(Localization.Resources.FieldReportVisibleByAssigneeNoDraftVisibility));

                    InlineHyperlinkConverter.SetTextBlockHyperlink(
                        visibleByTextBlock,
                        text,
                        completedByHyperText,
                        reviewersHyperText
                    );
                }
                else
                {
                    var text = viewModel.AllowReviewerDraftVisibility
                        ? Localization.Resources.FieldReportCurrentlyVisibleBy
                        : UnifiedResourceMapper.GetResource(nameof(Localization.Resources.FieldReportReviewers));

                    InlineHyperlinkConverter.SetTextBlockHyperlink(
                        visibleByTextBlock,
                        text,
                        reviewersHyperText
                    );
                }

                return;
            }

            // An archived report with a single contributor shows the deleted wording and no
            // hyperlink; every other non-draft status falls through to the general "visible by"
            // text.
            if (viewModel.Status == FieldReportStatus.Archived && viewModel.IsSingleContributor)
            {
                visibleByTextBlock.Text = Localization.Resources.FieldReportVisibleByDeleted;
                return;
            }

            var submittedVisibleBy = Localization.Resources.FieldReportVisibleBy;
            InlineHyperlinkConverter.SetTextBlockHyperlink(
                visibleByTextBlock,
                submittedVisibleBy,
                reviewersHyperText
            );
        }

        /// <summary>
        /// Force validation on all required form items.
        /// </summary>
        /// <returns>Whether whole form is valid after forcing validation or not</returns>
        private bool EnableRequiredValidationAndValidate()
        {
            // Returns false if any required item fails. Every required item still has its
            // validation switched on, because the loop does not stop at the first failure.
            var isValid = true;
            PgFormItemContainer firstInvalidItem = null;
            foreach (var item in controlsBySchema.Values)
            {
                // An item counts as required either through its own flag or because an applied
                // action required a reference type on it.
                if (item.ViewModel.IsRequired ||
                    item.ViewModel.RequiredReferenceType != FormActionEffectReferenceType.None)
                {
                    var thisValid = item.TurnOnRequiredValidation();
                    // Only the first failing item is remembered, in dictionary enumeration order,
                    // as the scroll target.
                    if (!thisValid && firstInvalidItem == null)
                    {
                        firstInvalidItem = item;
                        isValid = false;
                    }
                }
            }

            // The scroll happens only when the failing item sits inside a ScrollViewer.
            if (firstInvalidItem?.FindParentOrSelf<ScrollViewer>() != null)
            {
                //Bring into view only brings it to the top of the page
                //We add double the height to the bring into view Rectangle to bring it up a bit
                var extraSpace = firstInvalidItem.RenderSize.Height * 2;

                // An item 40 pixels tall gives an 80-pixel-tall target rectangle, which leaves
                // some space beneath it.
                firstInvalidItem.BringIntoView(new Rect(0, 0, firstInvalidItem.RenderSize.Width, extraSpace));
            }

            return isValid;
        }

        /// <summary>
        /// Rebuilds all section views from scratch from the form layout. It is called on first load
        /// and again whenever the report becomes editable, and it finishes by re-running the form
        /// actions against the new controls.
        /// </summary>
        private void SetupPgForm()
        {
            // Clears the old section views. Old entries in controlsBySchema with the same schema
            // are overwritten below.
            sectionsContainer.Children.Clear();
            // A report with no form file yields no sections, so only the action pass runs.
            var layoutChildren = (ViewModel.FormFile?.Layout.Children.OfType<Section>()).EmptyIfNull();
            foreach (var section in layoutChildren)
            {
                var sectionView = GetSectionView(section);
                // A section with plain fields is padded by 24 on the left and right and never
                // shows an add-row button.
                var containsFields = section.Children.OfType<Field>().Any();
                var container = new StackPanel();

                if (containsFields)
                {
                    container.Margin = new Thickness(24, 0, 24, 0);
                    sectionView.ShowAddRowButton = false;
                }

                // Read-only reports hide the add-row button. The binding set up in GetSectionView
                // has already pushed ShowAddRowButtons once, and these assignments override it
                // until that property changes again.
                if (!ViewModel.IsInEditableState)
                {
                    sectionView.ShowAddRowButton = false;
                }

                // The separator check compares against the section's last child of any kind, so
                // the last field gets a separator when a table or other item follows it.
                var last = section.Children.LastOrDefault();
                foreach (var item in section.Children)
                {
                    // Tables become data grids. They skip the field-specific steps, including the
                    // separator.
                    if (item is Table pgFormTable)
                    {
                        var gridView = GetTableViewAndUpdateSection(sectionView, pgFormTable);
                        container.Children.Add(gridView);
                        continue;
                    }

                    // Children that are neither table nor field are ignored.
                    if (!(item is Field pgFormField)) continue;

                    // Looks up the saved value for this field; null means the field has no answer
                    // yet.
                    var existingValue =
                        ViewModel.DynamicFormValuesBySchema.Get(
                            pgFormField.Schema); // may be null if new row should be added.

                    // Each item receives EvaluateActions as a callback, the screen's disposables
                    // so it can register its own subscriptions, and a read-only flag that is the
                    // inverse of the editable state.
                    var formView =
                        pgFormItemContainerFactory.Invoke(_ =>
                            new PgFormItemContainer(pgFormField,
                                existingValue,
                                ViewModel.FieldReport,
                                pgFormField.Schema,
                                this.WhenAnyValue(x => x.ViewModel.ItemLevelReferences),
                                ViewModel.NumberOfContributors,
                                ViewModel.ContributionType,
                                disposables,
                                events,
                                !ViewModel.IsInEditableState,
                                EvaluateActions,
                                Window,
                                signatureViewFactory,
                                projectTabs,
                                drawerManager));
                    // Registered before EvaluateActions runs at the end, so action lookups by
                    // schema can find this control.
                    controlsBySchema[pgFormField.Schema] = formView;
                    container.Children.Add(formView);
                    disposables.Add(formView);

                    // Matches the requested focus schema; the deferred callback in LoadAsync
                    // scrolls to it.
                    if (schemaUidToFocus != null && item.Schema == schemaUidToFocus)
                    {
                        toFocus = formView;
                    }

                    // Required-field markers and tracking apply only while the report can still be
                    // edited.
                    if (pgFormField.IsRequired && ViewModel.IsInEditableState)
                    {
                        requiredFormControls.Add(formView);
                        sectionView.ShowRequiredLegend = true;
                    }

                    if (!ReferenceEquals(item, last))
                    {
                        container.Children.Add(new DordeTor.Ui.Separator { Margin = new Thickness(0, 0, 0, 24) });
                    }
                }

                sectionView.Content = container;
                sectionsContainer.Children.Add(sectionView);
            }

            // Runs after every section is built, so each action's target control exists.
            EvaluateActions();
        }

        // Create and Setup the PDF
        private void SetupPdf()
        {
            // Objects in this list are exposed to the PDF viewer under the given names; the bridge
            // is registered as "fieldReports".
            var objectsToBind = new List<(string, object)>();

            var fieldReportsBridge = new FieldReportBridge(this).AddTo(disposables);
            objectsToBind.Add((
                "fieldReports",
                fieldReportsBridge
            ));

            Logger.LogInfo("Creating PDF viewer on Field Report screen");
            // The viewer starts read-only when the report is not editable.
            pdfViewer = pdfViewerConstructor.Invoke(_ => new PdfViewer(!ViewModel.IsInEditableState, objectsToBind));
            pdfViewerContainer.Child = pdfViewer;
            
            // Requests to these two paths are answered by the handlers below, not by the network.
            var requestHandlers = new Dictionary<string, Func<IRequest, IResourceHandler>>
            {
                {"/pdfSave", HandleSavePdfRequest},
                {"/pdfDownload", DownloadPdf},
            };

            pdfViewer.AddRequestPathHandler(requestHandlers);

            disposables.Add(() => fieldReportsBridge.Dispose());

            // Each change to the PDF's download status updates which of the viewer or the
            // downloading indicator is shown, while the report has a PDF.
            ViewModel.WhenAnyValue(x => x.PdfResource.DownloadStatus)
                       .Where(_ => ViewModel.HasPdf)
                       .ObserveOn(RxApp.MainThreadScheduler)
                       .Subscribe(_ => SetPdfDependentControls())
                       .AddTo(disposables);
        }

        /// <summary>
        /// Creates a section view and keeps its add-row and editable flags bound to the view model
        /// for the screen's lifetime.
        /// </summary>
        private PgFormSection GetSectionView(Section section)
        {
            var sectionView = section.ToView();

            this.WhenAnyValue(x => x.ViewModel.ShowAddRowButtons)
                     .BindTo(sectionView, x => x.ShowAddRowButton)
                     .AddTo(disposables);

            this.WhenAnyValue(x => x.ViewModel.IsInEditableState)
                     .BindTo(sectionView, x => x.IsEditable)
                     .AddTo(disposables);

            return sectionView;
        }

        /// <summary>
        /// Builds the grid for a table and wires its add, edit and delete dialogs and empty-state
        /// text into the section view. A section accepts only one table.
        /// </summary>
        private DordeTor.Ui.DataGrid GetTableViewAndUpdateSection(PgFormSection sectionView, Table pgFormTable)
        {
            // The grid, both dialogs and the empty-state check share this collection, so edits
            // made through it show up everywhere.
            var existingValues = ViewModel.DynamicFormValuesBySchema.Get(pgFormTable.Schema);
            var columns = pgFormTable.Children.OfType<Column>().ToList();

            // The add-row command opens the row dialog with no selected row, so ShowAddWork treats
            // it as a new row.
            var addCommand = ReactiveCommandEx.CreateFromTask(async () =>
            {
                await ShowAddWork(
                    existingValues,
                    pgFormTable.Schema,
                    columns,
                    pgFormTable.AddRowText);
            });

            // A section view already holding an add-row command means a second table in the same
            // section, and that is rejected.
            if (sectionView.AddRowCommand != null)
            {
                throw new SingleTablePerSectionException();
            }

            sectionView.AddRowCommand = addCommand;

            // Selecting a row opens the same dialog with the row passed in, which marks it as an
            // edit; deleting asks for confirmation first.
            var dataGrid = pgFormTable.ToView(
                selected => ShowAddWork(existingValues,
                    pgFormTable.Schema,
                    columns,
                    pgFormTable.AddRowText,
                    selected),
                selected => ShowDelete(existingValues,
                    pgFormTable.Schema,
                    columns,
                    selected),
                existingValues
            );

            sectionView.EmptyStateReadOnlyText = pgFormTable.EmptyStateReadOnlyText;
            sectionView.EmptyStateDraftText = pgFormTable.EmptyStateText;

            // StartWith sets the empty state immediately from the current count; after that each
            // collection change recomputes it, with zero rows meaning empty.
            existingValues.CollectionChangedObservable.Select(_ => existingValues.Count < 1)
                          .StartWith(existingValues.Count < 1)
                          .Subscribe((bool showEmptyState) =>
                          {
                              sectionView.ShowEmptyState = showEmptyState;
                          })
                          .AddTo(disposables);

            return dataGrid;
        }

        /// <summary>
        /// Opens a task detail drawer for a referenced task. Null or deleted tasks are ignored.
        /// </summary>
        private void ShowTaskDrawer(Issue task, IContainerWindow window, IApplication application, ISettings settings,
            ITimeService timeService,
            ICameraService cameraService,
            Constructor<TaskDetail> taskDetailFactory)
        {
            if (task == null || task.IsDeleted)
            {
                return;
            }

            // The drawer's close action closes every drawer without animation.
            var drawer = taskDetailFactory.Invoke(_ => new TaskDetail(task, projectTabs, ApplicationArea.FieldReports,
                window.ToastManager, null, drawerManager.CloseAllNoAnimation, false, null, new TaskLogFilterViewModel(project, application.Events)));
            // Photo adds are routed through the drawer manager with the task's active stamp sheet,
            // when there is one.
            drawer.AddPhotosRequested += (sender, args) => drawerManager.OnAddPhotos(drawer, FromApplicationLocation.StampMarkup, args, task.ActiveStamp?.Sheet, application,
                ApplicationArea.FieldReports, settings, timeService, cameraService);
            // Photos open through documentService with the drawer's photo collection copied into a
            // new collection.
            drawer.PhotoClicked += (sender, args) => documentService.ShowPhoto(args.PhotoItem,
                ApplicationArea.FieldReports,
                true,
                true,
                new ObservableCollectionEx<PhotoItemViewModel>(sender as DerivedCollection<PhotoItemViewModel>),
                true);
            // The drawers close only when the permanent delete reports success.
            drawer.Drawer.DeleteCommand = ReactiveCommandEx.CreateFromTask(async () =>
            {
                var deleted = await task.PermanentlyDeleteTask(application.Events, ApplicationArea.FieldReports);
                if (deleted)
                {
                    // Close task detail drawer
                    drawerManager.CloseAllNoAnimation();
                }
            });
            drawerManager.AddDrawer(drawer);
        }

        /// <summary>
        /// Builds the menu bar buttons from the user's flags and the view model, then hands the bar
        /// to the presenter.
        /// </summary>
        private void SetupMenuBar()
        {
            var buttons = new List<MenuBarButton>();

            // A missing user gives null, which is not equal to false, so the share button is
            // omitted; it appears only for a known user without the flag.
            if (application.DataModel.LoggedInUser?.IsFeatureFlagEnabled(DordeTorUserFeatureFlag.DisableFieldReportExportsV2) == false)
            {
                var toggleShareCommand = ReactiveCommandEx.Create(ToggleShareDrawer);
                
                shareButton = MenuBarButton
                    .CreateShare(toggleShareCommand, this.WhenAnyValue(x => x.ViewModel.Share.IsOpen))
                    .AddTo(disposables);
                
                buttons.Add(shareButton);
            }

            // The copy button appears only when the report can be edited or submitted.
            if (ViewModel.CanEditOrSubmit)
            {
                copyButton = MenuBarButton.CreateCopy(ViewModel.Copy).AddTo(disposables);
                buttons.Add(copyButton);
            }

            // The search box is turned off for this screen.
            MenuBar.Items = buttons.ToImmutableList();
            MenuBar.ShowSearchBox = false;
            menuBarContentPresenter.Content = MenuBar;
        }

        /// <summary>
        /// Registers the options view model as the share view model before opening its drawer.
        /// </summary>
        private void ShowFieldReportStaplePackOptions(FieldReportOptionsDetailViewModel fieldReportOptionsViewModel)
        {
            ViewModel.SetShareViewModel(fieldReportOptionsViewModel);
            drawerManager.AddDrawer(new FieldReportOptionsDetail(fieldReportOptionsViewModel));
        }

        private void ShowStaplePackDrawer()
        {
            drawerManager.AddDrawer(
                new StaplePackDetail(ViewModel.Share)
            );
        }

        /// <summary>
        /// Acts as a toggle: if either the share drawer or the options drawer is open, every drawer
        /// is closed; otherwise the options drawer opens.
        /// </summary>
        private void ToggleShareDrawer()
        {
            if (ViewModel.Share.IsOpen || ViewModel.ShareOptions.IsOpen)
            {
                drawerManager.CloseAllNoAnimation();
            }
            else
            {
                ShowFieldReportStaplePackOptions(ViewModel.ShareOptions);
            }
        }

         /// <summary>
         /// Opens the row dialog for a table, either to add a row when selectedRow is null or to
         /// edit the given row, and saves through the view model on the primary result. Polling
         /// sync is paused while the dialog is open.
         /// </summary>
         private async Task ShowAddWork(
            ObservableCollectionEx<object> existingValues,
            string schemaName,
            List<Column> columns,
            string title,
            dynamic selectedRow = null
        )
        {
            // Pausing keeps a background reload from replacing form values under the open dialog.
            ViewModel.IsPollingPaused = true;

            var pgFormEventArgs = new PgFormEventArgs(
                report: ViewModel.FieldReportUid,
                reportType: ViewModel.FieldReportTypeUid,
                sourceUid: ViewModel.FieldReportUid,
                schemaAlias: schemaName,
                source: NavigationSource.FieldReports,
                numberOfAssignees: ViewModel.NumberOfContributors,
                contributionType: ViewModel.ContributionType
            );

            // The same event args are fired for add or edit now, and for save or cancel after the
            // dialog closes.
            bool isNew = selectedRow == null;
            if (isNew)
            {
                application.Events.PgFormAdd.Fire(pgFormEventArgs);
            }
            else
            {
                application.Events.PgFormEdit.Fire(pgFormEventArgs);
            }

            // The dialog receives the shared row collection and the view model.
            PgFormValueDialog dialog = new PgFormValueDialog(existingValues, columns, selectedRow, ViewModel, schemaName, title, application.Events);
            var result = await Window.ShowDialog(dialog);
            // Only the primary result saves; any other result counts as a cancel.
            if (result == DialogResult.Primary)
            {
                ViewModel.SavePgFormTableValue(isNew,
                    rowToSave: dialog.ViewModel.FormValueBeingEdited,
                    existingFormValues: ViewModel.FormFile.Values.EmptyIfNull().ToList(),
                    valuedItems: columns,
                    schemaName: schemaName);
                // Totals are recomputed from the shared collection after the save.
                ViewModel.UpdateTotalRows(schemaName, columns, existingValues);

                application.Events.PgFormSave.Fire(pgFormEventArgs);
            }
            else
            {
                application.Events.PgFormCancel.Fire(pgFormEventArgs);
            }

            // Polling resumes whether the dialog was saved or cancelled.
            ViewModel.IsPollingPaused = false;
        }

        /// <summary>
        /// Asks for confirmation, then removes the row from the shared collection, which also
        /// updates the empty state, deletes it from the form values and recomputes totals.
        /// </summary>
        private async Task ShowDelete(ObservableCollectionEx<object> existingValues, string schemaName, List<Column> columns, dynamic itemToDelete)
        {
            var confirmed = await DialogHelper.ConfirmPgFormRowDelete();
            if (confirmed)
            {
                existingValues.Remove(itemToDelete);
                ViewModel.DeleteTablePgFormValue(itemToDelete);
                ViewModel.UpdateTotalRows(schemaName, columns, existingValues);

                // Confirmed and cancelled deletes fire different events with identical arguments.
                application.Events.PgFormDeleteSubmit.Fire(new PgFormEventArgs(
                    report: ViewModel.FieldReportUid,
                    reportType: ViewModel.FieldReportTypeUid,
                    sourceUid: ViewModel.FieldReportUid,
                    schemaAlias: schemaName,
                    source: NavigationSource.FieldReports,
                    numberOfAssignees: ViewModel.NumberOfContributors,
                    contributionType: ViewModel.ContributionType
                ));
            }
            else
            {
                application.Events.PgFormDeleteCancel.Fire(new PgFormEventArgs(
                    report: ViewModel.FieldReportUid,
                    reportType: ViewModel.FieldReportTypeUid,
                    sourceUid: ViewModel.FieldReportUid,
                    schemaAlias: schemaName,
                    source: NavigationSource.FieldReports,
                    numberOfAssignees: ViewModel.NumberOfContributors,
                    contributionType: ViewModel.ContributionType
                ));
            }
        }

        /// <summary>
        /// Opens the reference picker with polling paused and resumes polling once the dialog task
        /// completes.
        /// </summary>
        private async Task ShowAddReferenceModal()
        {
            ViewModel.IsPollingPaused = true;
            await ReferencePickerDialog.ShowDialog(Window,
                vm => referencePickerFactory.Invoke(_ =>
                    new ReferencePickerDialog(
                        projectTabs,
                        ApplicationArea.FieldReports,
                        vm,
                        AttachmentNamespace.FieldReports,
                        new TaskCreationSourceEventArgs {Source = EntityCreationSource.FieldReport, SourceUid = ViewModel.FieldReportUid},
                        PhotoReferencerType.Form
                    )
                ),
                ViewModel.RequestReferencePickerImpl);
            ViewModel.IsPollingPaused = false;
        }

        /// <summary>
        /// The viewer is shown only when the report has a PDF and that PDF is deployed; otherwise
        /// the downloading indicator stays visible.
        /// </summary>
        private void SetPdfDependentControls()
        {
            if (ViewModel.HasPdf && ViewModel.PdfResource.IsDeployed)
            {
                // The viewer's URL is set only when a deploy path exists, but the viewer becomes
                // visible either way.
                if (ViewModel.PdfResource?.DeployPath != null)
                {
                    pdfViewer.SetUrlViaPdfPath(ViewModel.PdfResource?.DeployPath);
                }

                pdfDownloading.Visibility = Visibility.Collapsed;
                pdfViewerContainer.Visibility = Visibility.Visible;
            }
            else
            {
                pdfDownloading.Visibility = Visibility.Visible;
                pdfViewerContainer.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns true when there is nothing to save. The || chain short-circuits, so SavePdf is
        /// awaited only when a viewer exists with unsaved changes, and its result becomes the
        /// answer.
        /// </summary>
        private async Task<bool> SaveUnsavedPdfChanges()
        {
            return pdfViewer == null || !pdfViewer.HasUnsavedChanges || await pdfViewer.SavePdf();
        }

        /// <summary>
        /// Assumes a viewer exists; it is passed to the view model through the dependencies
        /// adapter.
        /// </summary>
        private async Task SetPdfIsReadonly(bool isReadonly)
        {
            await pdfViewer.SetIsReadOnly(isReadonly);
        }

        /// <summary>
        /// Handles the viewer's "/pdfSave" request. It stores the posted bytes in the view model,
        /// records the save and answers 201 Created with no body.
        /// </summary>
        private IResourceHandler HandleSavePdfRequest(IRequest request)
        {
            // The post body can arrive in several elements; their bytes are joined in order into
            // one array.
            var pdfBytes = request.PostData.Elements.SelectMany(x => x.Bytes).ToArray();
            ViewModel.UpdatePdf(pdfBytes);
            ViewModel.TrackPdfSave();
            // The toast is marshalled to the UI thread and skipped when the view model suppresses
            // save toasts.
            MainThreadServices.RunOnMainThread(() =>
            {
                if (!ViewModel.SuppressPdfSavedToasts)
                {
                    Window.ToastManager.ShowToast(Localization.Resources.PdfSaved);
                }
            });

            return new ResourceHandler("text/html", null)
            {
                StatusCode = (int) System.Net.HttpStatusCode.Created
            };
        }

        /// <summary>
        /// Handles the viewer's "/pdfDownload" request by asking the user for a file path and
        /// writing the posted PDF bytes there. The status code reports the outcome: 409 when the
        /// dialog is cancelled, 500 when writing fails, 200 on success.
        /// </summary>
        private IResourceHandler DownloadPdf(IRequest request)
        {
            // The body runs through InvokeBlocking on the main-thread scheduler because it shows a
            // file dialog and toasts, and the handler it returns becomes the response.
            return DordeTor.Utils.Extensions.SchedulerExtensions.InvokeBlocking(RxApp.MainThreadScheduler, () =>
            {
                var pdfSuggestedName = Localization.Resources.DownloadPdf;

                // The suggested file name is the report date in the culture's short format with
                // slashes replaced by dashes, then a space and the template name. With no report
                // date it is just a leading space and the template name.
                var result = FilePickerUtils.SaveFileDialog(pdfSuggestedName,
                    $"{ViewModel.ReportDate?.ToString("d").Replace("/", "-")} {ViewModel.TemplateName}", FileExtension.Pdf,
                    out var saveItHere);

                // A cancelled dialog writes nothing and reports Conflict.
                if (result == false)
                {
                    return new ResourceHandler("text/html", null)
                    {
                        StatusCode = (int) System.Net.HttpStatusCode.Conflict
                    };
                }

                try
                {
                    var pdfBytes = request.PostData.Elements.SelectMany(x => x.Bytes).ToArray();
                    File.WriteAllBytes(saveItHere, pdfBytes);
                }
                catch (Exception ex)
                {
                    // A write failure is logged, shown as a toast and reported as
                    // InternalServerError; no download event is fired.
                    Logger.LogWarning("Failed to download pdf from Field reports pspdfkit screen", ex);
                    MainThreadServices.RunOnMainThread(() =>
                    {
                        Window.ToastManager.ShowToast(Localization.Resources.PdfFailedDownload);
                    });

                    return new ResourceHandler("text/html", null)
                    {
                        StatusCode = (int) System.Net.HttpStatusCode.InternalServerError
                    };
                }

                // The success toast's link opens the saved file.
                MainThreadServices.RunOnMainThread(() =>
                {
                    var toast = new Toast
                    {
                        Text = Localization.Resources.PdfDownloaded,
                        HyperlinkText = Localization.Resources.ClickHereToOpenIt
                    };
                    toast.HyperlinkCommand = ReactiveCommandEx.Create(() =>
                    {
                        MainThreadServices.RunOnMainThread(() =>
                        {
                            ProcessUtils.SafeOpen(saveItHere);
                        });
                    });
                    Window.ToastManager.ShowToast(toast);
                });

                // The download event is fired only after a successful write.
                application.Events.FieldReportDownloadPdf.Fire();
                return new ResourceHandler("text/html", null)
                {
                    StatusCode = (int) System.Net.HttpStatusCode.OK
                };
            });
        }

        /// <summary>
        /// Registered as the view model's state watcher in LoadAsync. It rewrites the commands,
        /// enabled states, texts and visibilities of the header, weather, notes, references and PDF
        /// areas from the current view model state on each call.
        /// </summary>
        private void ViewModelUpdated()
        {
            submitButton.Command = ViewModel.Submit;
            deleteButton.Command = ViewModel.Delete;
            archiveButton.Command = ViewModel.Archive;
            backButton.Command = ViewModel.Close;
            descriptionTextBox.IsEnabled = ViewModel.CanEditOrSubmit;
            reportDatePicker.IsEnabled = ViewModel.CanEditOrSubmit;
            sideNotesTextBox.IsEnabled = ViewModel.CanEditOrSubmit;
            notesTextBox.IsEnabled = ViewModel.CanEditOrSubmit;
            submittedByTextBlock.Text = ViewModel.SubmittedBy;
            submittedOnTextBlock.Text = ViewModel.SubmittedAt;
            reportStatusTextBlock.Text = ViewModel.HeaderReportStatus;
            fieldReportTemplateTitle.Text = ViewModel.TemplateName;
            sideReportDateTextBlock.Text = ViewModel.HeaderReportDate;
            // Blank or whitespace notes show "-" instead of nothing.
            sideNotesTextBlock.Text = string.IsNullOrWhiteSpace(ViewModel.Notes) ? "-" : ViewModel.Notes;
            // The bottom notes text copies the side text, including the "-" placeholder.
            notesTextBlock.Text = sideNotesTextBlock.Text;
            descriptionTextBlock.Text = string.IsNullOrWhiteSpace(ViewModel.Description) ? "-" : ViewModel.Description;
            assigneeComboBox.ItemsSource = ViewModel.Assignables;
            IdTextBlock.Text = IDNumberToStringConverter.Instance.Convert(ViewModel.ReportNumber);
            // The poll status line appears only when the header says reviewers are visible.
            pollStatusTextBlock.Visibility = ViewModel.HeaderReviewersVisible.ToVisibility();
            pdfGrid.Visibility = ViewModel.HasPdf.ToVisibility();
            nativeFormContainer.Visibility = ViewModel.HasPdf.ToVisibilityInverted();
            submittedOnContent.Visibility = submittedOnTextBlock.Text.ToVisibility();
            submittedByContent.Visibility = submittedByTextBlock.Text.ToVisibility();
            sideNotesContent.Visibility = ViewModel.ShowSideNotes.ToVisibility();
            sideNotesTextBox.Visibility = ViewModel.IsInEditableState.ToVisibility();
            sideNotesTextBlock.Visibility = ViewModel.IsInEditableState.ToVisibilityInverted();
            notesBorder.Visibility = ViewModel.ShowBottomNotes.ToVisibility();
            notesTextBlock.Visibility = ViewModel.IsInEditableState.ToVisibilityInverted();
            notesTextBox.Visibility = ViewModel.IsInEditableState.ToVisibility();
            descriptionContent.Visibility = true.ToVisibility();
            descriptionTextBlock.Visibility = ViewModel.IsInEditableState.ToVisibilityInverted();
            descriptionTextBox.Visibility = ViewModel.IsInEditableState.ToVisibility();
            assigneeContent.Visibility = ViewModel.IsAssignableReport.ToVisibility();
            assigneeTextBlock.Visibility = ViewModel.IsInEditableState.ToVisibilityInverted();
            assigneeComboBox.Visibility = ViewModel.IsInEditableState.ToVisibility();
            reportDatePicker.Visibility = ViewModel.IsInEditableState.ToVisibility();
            sideReportDateTextBlock.Visibility = ViewModel.IsInEditableState.ToVisibilityInverted();
            weatherContent.Visibility = ViewModel.ShowWeather.ToVisibility();
            weatherSeparator.Visibility = ViewModel.ShowWeather.ToVisibility();
            // Archive is offered only for submitted reports.
            archiveButton.Visibility = (ViewModel.Status == FieldReportStatus.Submitted).ToVisibility();
            submitButton.Visibility = ViewModel.IsInEditableState.ToVisibility();
            deleteButton.Visibility = ViewModel.IsInEditableState.ToVisibility();
            // The ID row depends on a project feature flag, not on the view model.
            idContent.Visibility = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.FieldUniqueReportId).ToVisibility();
            addReferenceButton.IsEnabled = ViewModel.CanEditOrSubmit;
            // The viewer exists only for PDF reports; a later assignment below sets its visibility
            // again from HideBrowser, and that later value is the one kept.
            if (pdfViewer != null)
            {
                pdfViewer.Visibility = ViewModel.HasPdf.ToVisibility();
            }

            // Drafts show their status in red; other statuses use the primary text brush.
            reportStatusTextBlock.Foreground = ViewModel.Status == FieldReportStatus.Draft
                ? (System.Windows.Media.Brush) FindResource("Red700Brush")
                : (System.Windows.Media.Brush) FindResource("TextPrimaryBrush");

            // Raises the PDF's download priority on every update without awaiting the result.
            ViewModel.PdfResource?.ChangePriority(application.DownloadManager, DownloadPriority.High).RunAsync();

            reportDateTextBlock.Text = ViewModel.HeaderReportDate;
            hourlyWeatherBlock.Visibility = ViewModel.DisplayWeatherV3.ToVisibility();
            dailyWeatherBlock.Visibility = ViewModel.DisplayWeatherV3.ToVisibilityInverted();
            weatherLoading.State = ViewModel.WeatherLoadingState;
            // The loading indicator stays visible until weather loading succeeds, and it shows an
            // error caption only when loading failed.
            weatherLoading.Visibility = (ViewModel.WeatherLoadingState != ProgressState.Succeeded).ToVisibility();
            weatherBlocks.Visibility = (ViewModel.WeatherLoadingState == ProgressState.Succeeded).ToVisibility();
            weatherLoading.CaptionType = ViewModel.WeatherLoadingState == ProgressState.Failed ? FontTypes.Error : FontTypes.Body;
            weatherLoading.Caption = ViewModel.WeatherLoadingText;
            precipitationTextblock.Text = ViewModel.WeatherViewModel.Precipitation;
            weatherUpdateTextblock.Text = ViewModel.WeatherViewModel.WeatherUpdated;
            hourlyWeathers.ItemsSource = ViewModel.HourlyWeatherViewModels;
            dailyWeatherBlock.Content = ViewModel.WeatherViewModel;
            pollStatusTextBlock.Text = ViewModel.LastSyncedDownAtText;
            pollingIndicator.Visibility = ViewModel.IsCurrentlyPolling.ToVisibility();
            offlineIcon.Visibility = ViewModel.ShowNoNetworkIndicator.ToVisibility();
            // Both "new references" labels share a single visibility value.
            newReferenceUpdatesLableReferencesTab.Visibility = newReferenceUpdatesLabelDetailsTab.Visibility = ViewModel.HasUnknownReferences.ToVisibility();
            pollingGrid.Visibility = ViewModel.IsCoEditable.ToVisibility();
            bannerTextBlock.Text = ViewModel.DraftVisibilityBannerText;
            banner.Visibility = ViewModel.DraftVisibilityBannerIsVisible.ToVisibility();
            nativeFormContainer.IsEnabled = ViewModel.IsInEditableState;
            if (pdfViewer != null)
            {
                // The browser host is hidden together with the viewer whenever the view model asks
                // to hide the browser.
                pdfViewer.Visibility = pdfViewer.Browser.Host.Visibility = ViewModel.HideBrowser.ToVisibilityInverted();
            }

            addReferenceButton.Command = ViewModel.RequestReferencePicker;
            assigneeTextBlock.Text = ViewModel.Assignee?.DisplayString;
            referencesList.MissingPhotoReferences = ViewModel.MissingPhotoReferences;
            referencesList.MissingDocumentReferences = ViewModel.MissingDocumentReferences;
            referencesList.MissingFormsReferences = ViewModel.MissingFormsReferences;
            referencesList.MissingAssetsReferences = ViewModel.MissingAssetsReferences;
            referencesList.MissingIssuesReferences = ViewModel.MissingIssuesReferences;
            // The message shows the item-level reference count, with null counted as zero, and it
            // and its separator are visible only when the count is above zero.
            itemLevelReferenceText.Text = string.Format(Localization.Resources.FormItemLevelReferencesMessageFormat, ViewModel.ItemLevelReferences?.Count ?? 0);
            itemLevelReferenceText.Visibility = itemLevelReferenceSeperator.Visibility = ((ViewModel.ItemLevelReferences?.Count ?? 0) > 0).ToVisibility();
        }
        
        private partial class ViewModelDependencies : FieldReportScreenViewModel.IViewDependencies
        {
            /// <summary>
            /// The screen this adapter exposes to the view model; each member below forwards to it
            /// or builds a dialog wrapper.
            /// </summary>
            private readonly FieldReportScreen @this;

            public ViewModelDependencies(FieldReportScreen @this)
            {
                this.@this = @this;
            }

            public IToastManager ToastManager => @this.Window.ToastManager;

            /// <summary>
            /// Reports no unsaved changes when there is no PDF viewer.
            /// </summary>
            public Func<bool> PdfHasUnsavedChanges => () => @this.pdfViewer?.HasUnsavedChanges ?? false;

            public Func<Task<bool>> SaveUnsavedPdfChanges => @this.SaveUnsavedPdfChanges;

            public Func<bool, Task> SetIsReadOnly => @this.SetPdfIsReadonly;

            /// <summary>
            /// Removes this screen and any screens pushed after it from the window.
            /// </summary>
            public Action PopScreen => () => @this.Window.RemoveWithDescendants(@this);

            public Action<FieldReportOptionsDetailViewModel> ShowFieldReportOptionsDrawer => @this.ShowFieldReportStaplePackOptions;

            public Action ShowStaplePackDrawer => @this.ShowStaplePackDrawer;

            /// <summary>
            /// Shows a toast carrying a link to the downloaded file path.
            /// </summary>
            public Action<string, string> ShowFileDownloadToast => (toast, path) => @this.Window.ToastManager.MessageAndFileHyperlink(toast, path);

            public Func<Task> ShowProjectSyncingDialog => DialogHelper.ShowFieldReportExportProjectSyncingDialog;

            /// <summary>
            /// Opens a copied report as a new screen on top of this one.
            /// </summary>
            public Action<FieldReport> ShowCopiedFieldReport => newFieldReport => @this.Window.PushScreen<FieldReportScreen>(@this.fieldReportScreenFactory.Invoke(_ => new SuspendableFieldReportScreen(newFieldReport)));
            
            public Func<bool> EnableValidationAndValidate => @this.EnableRequiredValidationAndValidate;

            public Action EvaluateActions => @this.EvaluateActions;

            /// <summary>
            /// Keeps only open-dialog changes for this window's dialog host and emits the tuple's
            /// bool.
            /// </summary>
            public IObservable<bool> HasOpenDialogChanged =>
                DialogManager.OpenDialogCountByWindowChanged
                    .Where(x => ReferenceEquals(x.Item1, @this.Window.DialogHost))
                    .Select(x => x.Item2);

            /// <summary>
            /// Each access builds a new wrapper around the matching dialog helper.
            /// </summary>
            public ConfirmFieldReportSubmitDialog FieldReportSubmitDialog =>
                new ConfirmFieldReportSubmitDialog(DialogHelper.ConfirmFieldReportSubmit);

            public ConfirmFieldReportDeleteDialog FieldReportDeleteDialog =>
                new ConfirmFieldReportDeleteDialog(DialogHelper.ConfirmFieldReportDelete);

            public ConfirmFieldReportArchiveDialog FieldReportArchiveDialog =>
                new ConfirmFieldReportArchiveDialog(DialogHelper.ConfirmFieldReportArchive);

            public ItemSaveFailed ItemSavedFailDialog =>
                new ItemSaveFailed(DialogHelper.ItemSaveFailed);

            public ConfirmFieldReportCloseDialog CloseConfirmationDialog =>
                new ConfirmFieldReportCloseDialog(DialogHelper.ConfirmFieldReportClose);

            public ConfirmCopyFieldReportDialog ConfirmCopyReportDialog =>
                new ConfirmCopyFieldReportDialog(DialogHelper.ConfirmCopyFieldReport);

            public RequiredFieldsMissing RequiredFieldsMissingDialog =>
                new RequiredFieldsMissing(DialogHelper.RequiredFieldsMissing);

            public FieldReportSubmittedDialog FieldReportSubmittedDialog =>
                new FieldReportSubmittedDialog(DialogHelper.FieldReportSubmitted);

            public FieldReportDeletedDialog FieldReportDeletedDialog =>
                new FieldReportDeletedDialog(DialogHelper.FieldReportDeleted);

            public FieldReportReAssignDialog ReassignDialog =>
                new FieldReportReAssignDialog(DialogHelper.ConfirmFieldReportReAssign);
        }

        /// <summary>
        /// Points the viewer at a new PDF path; it does nothing for reports without a viewer.
        /// </summary>
        public void UpdatePdfPath(string path)
        {
            pdfViewer?.SetUrlViaPdfPath(path);
        }

        /// <summary>
        /// Only fires the analytics event; the PDF itself is not touched.
        /// </summary>
        public void TrackReplacingPdf()
        {
            application.Events.FieldReportReplacePdf.Fire();
        }

        /// <summary>
        /// The view model acts as the on-demand image deployer container.
        /// </summary>
        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        /// <summary>
        /// Opens the link's absolute URI outside the app; setting Handled stops the routed event
        /// from triggering any other navigation.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            ProcessUtils.SafeOpen(e.Uri.AbsoluteUri);
            e.Handled = true;
        }
    }
}
