/*
 * Builds the view for one field of a field report form: it picks an input control by the field's
 * control type, binds that control to the field's answer data, and adds a notes area and a list of
 * photo and issue references. The constructor does all the wiring and collects every subscription,
 * binding and handler detach in `disposables`, which Dispose releases. Notes move both ways
 * between the view model's NoteText and the "notes" property of one data item. References come
 * from an observable of every item-level reference on the form, are filtered to this item, grouped
 * by type and pushed into referencesList. Callers steer the reference hint through
 * RequireReference, SuggestReference and ClearRequiredOrSuggestedReference; once
 * TurnOnRequiredValidation has run, each later hint update runs the validation again.
 */
using System;
using System.Collections.Immutable;
using System.Windows;
using System.Windows.Input;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Foundation.Models;
using DordeTor.Localization;
using System.Collections;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Threading;
using ReactiveUI;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Frameworks.ReferencePicker.Dialogs;
using DordeTor.Foundation;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Ui;
using DordeTor.Ui.Converters;
using DordeTor.Ui.Utils;
using SexyInject;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using TextBox = DordeTor.Ui.TextBox;
using TextBlock = DordeTor.Ui.TextBlock;
using ComboBox = DordeTor.Ui.ComboBox;
using DatePicker = DordeTor.Ui.DatePicker;
using RadioButton = DordeTor.Ui.RadioButton;
using ToggleButton = System.Windows.Controls.Primitives.ToggleButton;
using HorizontalAlignment = System.Windows.HorizontalAlignment;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls
{
    public partial class PgFormItemContainer : PgFormItemContainerBase, IDisposable
    {
        /// <summary>
        /// Width for numeric text boxes, and also the fixed width CreateDatePicker gives every date
        /// picker.
        /// </summary>
        private const int    numericFieldTextboxWidth   = 136;
        /// <summary>
        /// Fixed width of each option in the toggle-style radio row; options lay out left-aligned
        /// inside three equal star columns.
        /// </summary>
        private const int    toggleRadioOptionsMaxWidth = 164;
        /// <summary>
        /// Minimum width of the editable combo box; BindDropDownWidthToComboBox is turned off
        /// alongside it in CreateComboBox.
        /// </summary>
        private const int    comboboxMinWidth           = 236;
        /// <summary>
        /// TargetNullValue for read-only text blocks, so a null answer shows this dash instead of
        /// an empty line.
        /// </summary>
        private const string defaultPlaceholderForEmptyResponse = "—";
        /// <summary>
        /// Holds the handler detach action, the ReactiveUI bindings and subscriptions, and the
        /// command subscriptions of every reference picker opened from this item. All of them are
        /// released together in Dispose.
        /// </summary>
        private readonly      CompositeDisposable                                    disposables = new CompositeDisposable();
        private readonly FieldReport                                                 fieldReport;
        private readonly string                                                      formFieldSchemaUid;
        private readonly string                                                      fieldReportTypeUid;
        /// <summary>
        /// Callback from the owner that runs after the reference picker adds references, so that
        /// form actions are evaluated again against the new references.
        /// </summary>
        private readonly Action                                                      evaluateActions;
        private readonly ProjectTabs                                                 projectTabs;
        private readonly BaseDrawerManager                                           drawerManager;
        private readonly Constructor<ReferencePickerDialog>                          referencePickerFactory;
        private readonly Constructor<ReferencePickerDialogViewModel>                 referencePickerDialogViewModelFactory;
        private readonly ReferenceOnDemandImageDeployerContainer                     referenceOnDemandImageDeployerContainer;
        private readonly Constructor<DocumentService> documentServiceFactory;
        /// <summary>
        /// Set by TurnOnRequiredValidation and never cleared here. Once it is true,
        /// UpdateRequiredOrSuggestedReferencesText calls validation again so the border and the
        /// error keep up with later changes to the hint.
        /// </summary>
        private          bool                                                        fullValidationStarted;

        /// <summary>
        /// fieldReport is dereferenced at once for its type Uid, so it must be non-null.
        /// documentServiceFactory is invoked with no null check further down. When isReadOnly is
        /// true, the answer, checkbox and date controls become read-only displays and the note and
        /// reference buttons are hidden.
        /// </summary>
        public PgFormItemContainer(
            Field                                           pgFormField,
            IEnumerable<object>                             formFieldData,
            FieldReport                                     fieldReport,
            string                                          formFieldSchemaUid,
            IObservable<ImmutableList<FormItemReferenceViewModel>> allItemLevelReferencesOnForm,
            int                                             numberOfContributors,
            AnalyticsContributionType                       contributionType,
            CompositeDisposable                             parentDisposable,
            DordeTorEvents                                  events,
            bool                                            isReadOnly,
            Action                                          evaluateActions,
            IContainerWindow                                window,
            Constructor<SignatureView>                      signatureViewFactory,
            ProjectTabs                                     projectTabs,
            BaseDrawerManager                               drawerManager,
            ReferenceOnDemandImageDeployerContainer         referenceOnDemandImageDeployerContainer = null,
            Constructor<ReferencePickerDialog>              referencePickerFactory                  = null,
            Constructor<ReferencePickerDialogViewModel>     referencePickerDialogViewModelFactory   = null,
            Constructor<DocumentService> documentServiceFactory                       = null)
        {
            this.fieldReport = fieldReport;
            this.fieldReportTypeUid = fieldReport.FieldReportType.Uid;
            this.formFieldSchemaUid = formFieldSchemaUid;
            this.projectTabs = projectTabs;
            this.referencePickerFactory = referencePickerFactory;
            this.referencePickerDialogViewModelFactory = referencePickerDialogViewModelFactory;
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
            this.documentServiceFactory = documentServiceFactory;
            this.drawerManager = drawerManager;
            this.evaluateActions = evaluateActions;
            // Must run before any named element such as addNoteLink or notesTextBox is used,
            // because InitializeComponent creates those fields.
            this.InitializeComponent();

            this.addNoteLink.Click += this.AddNote_Click;
            this.pgAddNoteLink.Click += this.AddNote_Click;
            this.addPhotoButton.Content = LocalizedStringForCreateReference(RelationshipEntityType.Photo);
            this.addIssueButton.Content = LocalizedStringForCreateReference(RelationshipEntityType.Issue);
            this.addPhotoButton.Click += this.AddPhoto_Click;
            this.addIssueButton.Click += this.AddIssue_Click;
            this.deleteLink.Click += this.Delete_Click;
            this.notesTextBox.LostFocus += this.NotesTextBoxOnLostFocus;
            // Undoes each += above when disposables is disposed. Any new handler added above needs
            // a matching -= here, or it stays attached after Dispose.
            this.disposables.Add(
                () =>
                {
                    this.addNoteLink.Click -= this.AddNote_Click;
                    this.pgAddNoteLink.Click -= this.AddNote_Click;
                    this.addPhotoButton.Click -= this.AddPhoto_Click;
                    this.addIssueButton.Click -= this.AddIssue_Click;
                    this.deleteLink.Click -= this.Delete_Click;
                    this.notesTextBox.LostFocus -= this.NotesTextBoxOnLostFocus;
                });

            this.pgAddNoteLink.Visibility = Visibility.Visible;

            // DataContext and ViewModel point to the same instance, so XAML bindings and the
            // OneWayBind/Bind calls below all observe one object.
            var viewModel = new PgFormItemContainerViewModel(pgFormField, isReadOnly);
            this.DataContext = this.ViewModel = viewModel;
            // The placeholder's DataContext is the whole answer enumerable. Each generated control
            // binds to its own explicit Source item.
            this.itemPlaceholder.DataContext = formFieldData;

            // This is the data object whose "notes" property stores the note for this field. Each
            // case of the switch chooses it. For ControlType.Unknown it stays null.
            dynamic notesDataItem = null;
            switch (pgFormField.ControlType)
            {
                // Single-value field. The first data item holds both the answer and the notes. In
                // read-only mode CreateTextField returns a TextBlock, so the `as TextBox` below
                // gives null and no error binding or placeholder is set.
                case ControlType.TextBox:
                    var data = formFieldData.FirstOrDefault();
                    notesDataItem = data;
                    FrameworkElement textElement = CreateTextField(pgFormField, data, isReadOnly);
                    var textField = textElement as TextBox;
                    if (textField != null)
                    {
                        // Only a regex-invalid error makes the error message visible. Any other
                        // ErrorType value hides it.
                        textField.WhenAnyValue(x => x.ErrorType).Select(x => x == TextError.ErrorRegexInvalid)
                                 .BindTo(viewModel, vm => vm.ErrorMessageVisible).AddTo(this.disposables);
                                 
                        // This overrides the field's own Placeholder, which CreateTextBox
                        // assigned, with a generic number or text prompt.
                        if(pgFormField.IsNumeric())
                        {
                          textField.PlaceholderText=Localization.Resources.NumberControlPlaceholder;
                        }
                        else
                        {
                            textField.PlaceholderText = Localization.Resources.TextControlPlaceholder;
                        }
                        
                    }

                    this.itemPlaceholder.Content = textElement;
                    break;

                // In read-only mode this returns a TextBlock, so the IsValid binding below is
                // skipped and the error line stays hidden.
                case ControlType.ComboBox:
                    var comboboxDataContext = formFieldData.FirstOrDefault();
                    notesDataItem = comboboxDataContext;
                    var combobox = CreateComboBox(
                            pgFormField,
                            comboboxDataContext,
                            this.fieldReportTypeUid,
                            this.fieldReport.Uid,
                            pgFormField.Schema,
                            numberOfContributors,
                            contributionType,
                            parentDisposable,
                            events,
                            isReadOnly);

                    this.itemPlaceholder.Content = combobox;

                    if (combobox is DordeTor.Ui.ComboBox requiredComboBox)
                    {
                        requiredComboBox.WhenAnyValue(x => x.IsValid)
                            .Select(valid => !valid)
                            .BindTo(viewModel, vm => vm.ErrorMessageVisible)
                            .AddTo(this.disposables);
                    }

                    break;

                // Each checkbox binds to its own element of formFieldData by preset index. The
                // notes item is therefore searched for as the first element that has a "notes"
                // property, and it is null if none has one.
                case ControlType.CheckBoxes:
                    {
                        var content = CreateCheckBoxes(pgFormField, formFieldData, isReadOnly);
                        this.itemPlaceholder.Content = content;

                        if (content is RequiredListContainer container)
                        {
                            container.WhenAnyValue(x => x.IsValid)
                                .Select(valid => !valid)
                                .BindTo(viewModel, vm => vm.ErrorMessageVisible)
                                .AddTo(this.disposables);
                        }

                        notesDataItem = formFieldData.FirstOrDefault(x => ExpandoObjectUtils.CheckHasProperty((dynamic)x, "notes"));
                        break;
                    }

                // Radio answers are also spread across one data element per option, so notes are
                // found the same way as for check boxes.
                case ControlType.RadioButtons:
                    var radioPanel = CreateRadioButtons(pgFormField, formFieldData, isReadOnly);
                    this.itemPlaceholder.Content = radioPanel;

                    if (radioPanel is RequiredListContainer requiredRadioPanel)
                    {
                        requiredRadioPanel.WhenAnyValue(x => x.IsValid)
                            .Select(valid => !valid)
                            .BindTo(viewModel, vm => vm.ErrorMessageVisible)
                            .AddTo(this.disposables);
                    }
                    notesDataItem = formFieldData.FirstOrDefault(x => ExpandoObjectUtils.CheckHasProperty((dynamic)x, "notes"));
                    break;

                // Read-only mode gives a TextBlock, so the DatePicker pattern match fails and no
                // validity binding is made.
                case ControlType.DatePicker:
                    var datePicker = CreateDateField(pgFormField, formFieldData, isReadOnly);
                    this.itemPlaceholder.Content = datePicker;

                    if (datePicker is DatePicker requiredDatePicker)
                    {
                        requiredDatePicker.WhenAnyValue(x => x.IsValid)
                            .Select(valid => !valid)
                            .BindTo(
                                viewModel, vm => vm.ErrorMessageVisible).AddTo(this.disposables);
                    }

                    notesDataItem = formFieldData.FirstOrDefault(x => ExpandoObjectUtils.CheckHasProperty((dynamic)x, "notes"));
                    break;

                // A signature is a single value, so the first data item carries both the drawing
                // data and the notes.
                case ControlType.Svg:
                    var dataContext = formFieldData.FirstOrDefault();
                    notesDataItem = dataContext;
                    var signatureView = CreateSignatureComponent(pgFormField, dataContext, isReadOnly, window, signatureViewFactory);

                    // CreateSignatureComponent is typed SignatureView, so this pattern only
                    // excludes a null result from the factory.
                    if (signatureView is SignatureView signature)
                    {
                        signature.WhenAnyValue(x => x.IsValid).Select(valid => !valid)
                            .BindTo(viewModel, vm => vm.ErrorMessageVisible).AddTo(this.disposables);
                    }

                    this.itemPlaceholder.Content = signatureView;

                    break;

                // Nothing is placed in itemPlaceholder, notesDataItem stays null, and
                // TurnOnRequiredValidation then treats the answer part as satisfied.
                case ControlType.Unknown:
                    break;
            }

            // The lambda passed in is the creation function handed to the injected constructor
            // delegate. It shares this project's tabs and toast manager with the document service
            // used by the references list.
            var documentService = this.documentServiceFactory(ctx => new DocumentService(projectTabs, projectTabs.ToastManager));
            
            // Data binding
            this.referencesList.IsUnifiedProject = projectTabs.Project.Summary.IsUnified;
            // The references list needs the document service and the unified-project flag before
            // any references are pushed to it by the subscription below.
            this.referencesList.DocumentService = documentService;

            this.OneWayBind(viewModel, vm => vm.ItemTitle, v => v.contentWithTitle.Title).AddTo(this.disposables);
            this.OneWayBind(viewModel, vm => vm.IsRequired, v => v.requiredAsterisk.Visibility).AddTo(this.disposables);

            // Displaying errors
            this.OneWayBind(viewModel, vm => vm.ErrorMessage, v => v.errorMessageTextBlock.Text).AddTo(this.disposables);
            // ErrorMessage is filled with the required-field text only by
            // TurnOnRequiredValidation. Until then only the visibility flag changes.
            this.OneWayBind(viewModel, vm => vm.ErrorMessageVisible, v => v.errorMessageTextBlock.Visibility).AddTo(this.disposables);
            
            // Once the notes section is Visible it stays Visible whatever NoteText becomes.
            // Otherwise its visibility follows whether NoteText is blank. For example, a saved
            // note "abc" shows the section; clearing the text while it is open keeps it open, and
            // Delete_Click or NotesTextBoxOnLostFocus must collapse it explicitly.
            this.OneWayBind(viewModel, vm => vm.NoteText, v => v.notesSection.Visibility, x=> notesSection.Visibility == Visibility.Visible ? Visibility.Visible : string.IsNullOrWhiteSpace(x).ToVisibilityInverted()).AddTo(this.disposables);

            // Two way bindings
            this.Bind(ViewModel, vm => vm.NoteText, v => v.notesTextBox.Text).AddTo(this.disposables);

            // The required-photo and required-issue markers on the list are set only in read-only
            // mode. In edit mode both stay false whatever type is required. The NoteText two-way
            // bind just above keeps notesTextBox and the view model in step.
            this.WhenAnyValue(x => x.ViewModel.RequiredReferenceType)
                .Subscribe(
                    requiredReferenceType =>
                    {
                        this.referencesList.PhotoReferenceRequired = isReadOnly && requiredReferenceType == FormActionEffectReferenceType.Photo;
                        this.referencesList.IssueReferenceRequired = isReadOnly && requiredReferenceType == FormActionEffectReferenceType.Issue;
                    })
                .AddTo(this.disposables);

            // Signature fields never show the note, photo and issue buttons. Other fields hide
            // them exactly when the view model is read-only.
            if (pgFormField.ControlType == ControlType.Svg)
            {
                this.buttonsContainer.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.OneWayBind(viewModel, vm => vm.IsReadOnly, v => v.buttonsContainer.Visibility, x => x.ToVisibilityInverted()).AddTo(this.disposables);
            }
            
            // Note
            IObservable<EventPattern<PropertyChangedEventArgs>> notesPropertyChanged = ExpandoObjectUtils.PropertyChanged(notesDataItem);
            // This is the inbound note path. StartWith loads the current note once at startup, and
            // later changes come from "notes" property change events. ObserveOn keeps the view
            // model update on the UI thread even when the data item changes elsewhere.
            notesPropertyChanged
                .Where(x => x.EventArgs.PropertyName == "notes")
                .ToUnit()
                .StartWith(Unit.Default)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(
                    _ =>
                    {
                        this.ViewModel.NoteText = (string)ExpandoObjectUtils.GetValueForProperty(notesDataItem, "notes");
                    })
                .AddTo(this.disposables);
                 
            // The outbound note path is wired only when the field can be edited, so read-only
            // forms never write notes back.
            if (!this.ViewModel.IsReadOnly)
            {

                // Two triggers are merged: the text box losing focus, and NoteText settling after
                // a typing pause. Skip(1) drops the value WhenAnyValue emits on subscribe, so
                // loading a note does not write it straight back. The outer throttle merges both
                // triggers close together, such as a pause followed by a blur, into one write.
                this.notesTextBox.Events().LostFocus.ToUnit().Merge(this.WhenAnyValue(x => x.ViewModel.NoteText)
                    .Skip(1).Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler).ToUnit()
                )
                    .Throttle(Constants.MergedObservableDebounce, RxApp.MainThreadScheduler)
                    .Subscribe(
                        _ =>
                        {                            
                            var existingText = (string)ExpandoObjectUtils.GetValueForProperty(notesDataItem, "notes");
                            // The write is skipped only when both the stored and the new note are
                            // empty. For example, stored null and typed "" writes nothing, which
                            // leaves an absent note absent. Stored "x" and NoteText null, as after
                            // Delete_Click, writes null.
                            if(!string.IsNullOrEmpty(existingText) || !string.IsNullOrEmpty(viewModel.NoteText))
                            {
                                ExpandoObjectUtils.SetProperty(notesDataItem, "notes", viewModel.NoteText);
                            }                            
                        }).AddTo(this.disposables);
            }

            // Each emission carries the whole form's reference list. A null list is treated as
            // empty, so the references list is reset rather than the subscription failing.
            allItemLevelReferencesOnForm
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(references => references ?? ImmutableList<FormItemReferenceViewModel>.Empty)
                .Subscribe(
                    allReferences =>
                    {
                        // A project context and the URN object are opened for each emission and
                        // disposed at the end of this lambda by the using declarations.
                        using var projectContext = GalbeVanContext.Instance.ProjectContext(this.projectTabs.Project.Uid);
                        using var urnObject = projectContext.ObjectRepository.RelationshipRepository
                                                .GetFormItemRelationshipId(this.fieldReport.Uid, this.formFieldSchemaUid);

                        // Only references whose FormItemUrn equals this report and field's
                        // relationship id belong to this item. The rest are ignored.
                        this.ViewModel.References = allReferences.Where(x => x.FormItemUrn == urnObject.UidString).ToImmutableList();

                        // References with a type but no Target are only counted per type.
                        // References with a target are grouped per type for display. For example,
                        // three photo references with one missing target give two listed photos
                        // and MissingPhotoReferences = 1.
                        var missingReferenceCounts = new Dictionary<RelationshipEntityType, int>();
                        var referenceByTypes = new Dictionary<RelationshipEntityType, List<FormItemReferenceViewModel>>();
                        foreach (var reference in this.ViewModel.References)
                        {
                            // A reference with no ReferenceType is neither counted nor listed. It
                            // still counts toward References.Any() for list visibility and toward
                            // TotalReferenceCount in the picker.
                            if (reference.ReferenceType == null)
                            {
                                continue;
                            }
                            else if (reference.Target == null)
                            {
                                missingReferenceCounts[reference.ReferenceType.Value] =
                                    missingReferenceCounts.Get(reference.ReferenceType.Value, () => 0) + 1;
                            }
                            else
                            {
                                referenceByTypes.GetOrAdd(
                                    reference.ReferenceType.Value,
                                    () => new List<FormItemReferenceViewModel>()).Add(reference);
                            }
                        }

                        // Listed references are sorted oldest first by CreatedAt. A type with no
                        // entries yields an empty list, not null.
                        this.referencesList.PhotoReferences = referenceByTypes.Get(
                            RelationshipEntityType.Photo, () => new List<FormItemReferenceViewModel>())
                            .OrderBy(x => x.CreatedAt)
                            .ToImmutableList();

                        this.referencesList.MissingPhotoReferences = missingReferenceCounts.Get(RelationshipEntityType.Photo, () => 0);

                        this.referencesList.TaskOrIssueReferences = referenceByTypes.Get(
                                RelationshipEntityType.Issue, () => new List<FormItemReferenceViewModel>())
                            .OrderBy(x => x.CreatedAt)
                            .ToImmutableList();

                        this.referencesList.MissingIssuesReferences =
                            missingReferenceCounts.Get(RelationshipEntityType.Issue, () => 0);

                        // The list is visible when this item has any reference at all, including
                        // ones that are only counted as missing.
                        this.referencesList.Visibility = this.ViewModel.References.Any().ToVisibility();

                        // Whether a required or suggested reference is satisfied depends on
                        // References, so the hint is refreshed after each update.
                        this.UpdateRequiredOrSuggestedReferencesText();
                    })
                .AddTo(this.disposables);
        }

        /// <summary>
        /// Required and suggested are kept mutually exclusive: setting one clears the other before
        /// the hint text is rebuilt.
        /// </summary>
        public void RequireReference(FormActionEffectReferenceType referenceType)
        {
            this.ViewModel.RequiredReferenceType           = referenceType;
            this.ViewModel.SuggestedReferenceType          = FormActionEffectReferenceType.None;
            this.UpdateRequiredOrSuggestedReferencesText();
        }

        public void SuggestReference(FormActionEffectReferenceType referenceType)
        {
            this.ViewModel.RequiredReferenceType           = FormActionEffectReferenceType.None;
            this.ViewModel.SuggestedReferenceType          = referenceType;
            this.UpdateRequiredOrSuggestedReferencesText();
        }

        /// <summary>
        /// Clears both kinds of hint, which collapses the hint text and, after validation has
        /// started, also lets TurnOnRequiredValidation drop the red border.
        /// </summary>
        public void ClearRequiredOrSuggestedReference()
        {
            this.ViewModel.RequiredReferenceType           = FormActionEffectReferenceType.None;
            this.ViewModel.SuggestedReferenceType          = FormActionEffectReferenceType.None;
            this.UpdateRequiredOrSuggestedReferencesText();
        }

        /// <summary>
        /// A required reference takes precedence over a suggested one. Any type other than Photo is
        /// worded as an issue. The error brush marks a requirement and the blue brush a suggestion.
        /// </summary>
        private void UpdateRequiredOrSuggestedReferencesText()
        {
            if (this.ViewModel.RequiredReferenceType != FormActionEffectReferenceType.None)
            {
                this.requiredOrSuggestedReferencesText.Text = String.Format(Localization.Resources.FormQuestionRequiredReference, 
                    (this.ViewModel.RequiredReferenceType == FormActionEffectReferenceType.Photo) 
                        ? Localization.Resources.Photo 
                        : Localization.Resources.IssueCapitalized
                );
                this.requiredOrSuggestedReferencesText.Foreground = ResourceHelper.ErrorBrush;
                // Visibility comes from ReferenceSatisfied through ToVisibilityInverted, so
                // whether the hint shows depends on whether a matching reference is already
                // attached.
                this.requiredOrSuggestedReferencesText.Visibility = this.ReferenceSatisfied(this.ViewModel.RequiredReferenceType).ToVisibilityInverted();
            }
            else if (this.ViewModel.SuggestedReferenceType != FormActionEffectReferenceType.None)
            {
                this.requiredOrSuggestedReferencesText.Text = 
                    String.Format(Localization.Resources.FormQuestionSuggestedReference, 
                    (this.ViewModel.SuggestedReferenceType == FormActionEffectReferenceType.Photo) 
                        ? Localization.Resources.Photo 
                        : Localization.Resources.IssueCapitalized
                );
                this.requiredOrSuggestedReferencesText.Foreground = ResourceHelper.Blue500Brush;
                this.requiredOrSuggestedReferencesText.Visibility = this.ReferenceSatisfied(this.ViewModel.SuggestedReferenceType).ToVisibilityInverted();
            }
            else
            {
                this.requiredOrSuggestedReferencesText.Visibility = Visibility.Collapsed;
            }
            
            // After validation has started, the validation runs again here, so a newly required
            // photo immediately adds the red border.
            if (this.fullValidationStarted)
            {
                this.TurnOnRequiredValidation();
            }
        }
        
        /// <summary>
        /// Any reference of the matching type counts, even one whose Target is missing. None always
        /// counts as satisfied. Any other enum value throws.
        /// </summary>
        private bool ReferenceSatisfied(FormActionEffectReferenceType type) 
            => type switch
            {
                FormActionEffectReferenceType.Photo => this.ViewModel.References.Any(x => x.ReferenceType == RelationshipEntityType.Photo),
                FormActionEffectReferenceType.Issue => this.ViewModel.References.Any(x => x.ReferenceType == RelationshipEntityType.Issue),
                FormActionEffectReferenceType.None => true,
                _ => throw new SwitchCaseNotHandledException(type)
            };

        /// <summary>
        /// Returns true only when the required reference, if any, exists and the answer control
        /// reports IsValid. A suggested reference never affects the result.
        /// </summary>
        public bool TurnOnRequiredValidation()
        {
            this.fullValidationStarted = true;

            // A one-pixel border around the references marks a missing required reference. The
            // thickness goes back to zero once one exists.
            var isReferenceSatisfied = this.ReferenceSatisfied(this.ViewModel.RequiredReferenceType);
            this.referencesBorder.BorderThickness = isReferenceSatisfied
                                                      ? new Thickness(0.0)
                                                      : new Thickness(1.0);

            var isDataRequiredSatisfied = true;


            // Read-only text blocks and an empty placeholder do not implement IRequiredControl, so
            // for them the answer part counts as satisfied.
            if (this.itemPlaceholder.Content is IRequiredControl requiredControl)
            {
                requiredControl.TurnOnValidation();

                this.ViewModel.ErrorMessage = Localization.Resources.RequiredErrorMessage;

                // The control's validity is read after TurnOnValidation has switched validation on
                // for it.
                isDataRequiredSatisfied = requiredControl.IsValid;
            }

            return isReferenceSatisfied && isDataRequiredSatisfied;
        }

        /// <summary>
        /// The section is made visible at once. Focusing is queued at Input priority so it happens
        /// after the visibility change has been handled.
        /// </summary>
        private void AddNote_Click(object sender, RoutedEventArgs e)
        {
            this.notesSection.Visibility = Visibility.Visible;

            // This is required so that the standard wpf unfocusing/refocusing
            // of text boxes and browsers works as expected        
            this.Dispatcher.Invoke(
                () =>
                {
                    // The caret goes to the end so that typing continues after any note text
                    // already there.
                    this.notesTextBox.FullFocus();
                    this.notesTextBox.CaretIndex = this.notesTextBox.Text.Length;
                },
                DispatcherPriority.Input);
        }
        
        /// <summary>
        /// Event handler entry point; it opens the reference picker with only issues enabled.
        /// </summary>
        private async void AddIssue_Click(object sender, RoutedEventArgs e)
        {
            await this.ShowAddReferenceModal(showIssues: true);
        }
        
        /// <summary>
        /// Event handler entry point; it opens the reference picker with only photos enabled.
        /// </summary>
        private async void AddPhoto_Click(object sender, RoutedEventArgs e)
        {
            await this.ShowAddReferenceModal(showPhotos: true);
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            // Clearing NoteText empties the text box through the two-way bind, and the outbound
            // throttle then writes null to "notes" if a note was stored.
            this.ViewModel.NoteText = null;

            this.Dispatcher.Invoke(
                () =>
                {
                    // Focus is moved away before collapsing, so the text box that is about to be
                    // hidden does not keep keyboard focus.
                    this.notesTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    this.notesSection.Visibility = Visibility.Collapsed;
                },
                DispatcherPriority.Input);
        }

        /// <summary>
        /// Blurring an empty note box collapses the section, since the visibility binding keeps it
        /// open once shown. A non-empty note keeps it open.
        /// </summary>
        private void NotesTextBoxOnLostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.ViewModel.NoteText))
            {
                this.notesTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                this.notesSection.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Builds a dialog factory and a view-model factory and hands both to
        /// ReferencePickerDialog.ShowDialog, which decides when to call them.
        /// </summary>
        private async Task ShowAddReferenceModal(
            bool showPhotos = false,
            bool showIssues = false)
        {
            // The dialog is tagged as created from this field report, so entities created inside
            // it record the report Uid as their source.
            Func<ReferencePickerDialogViewModel, ReferencePickerDialog> referenceDialogFactory = (vm) =>
                this.referencePickerFactory(ctx => new ReferencePickerDialog(
                    this.projectTabs,
                    ApplicationArea.FieldReports,
                    vm,
                    AttachmentNamespace.FieldReports,
                    new TaskCreationSourceEventArgs
                    {
                        Source = EntityCreationSource.FieldReport,
                        SourceUid = this.fieldReport.Uid
                    },
                    PhotoReferencerType.Form));

            var vmFactory = this.GetReferencePickerViewModel(showPhotos, showIssues);
            await ReferencePickerDialog.ShowDialog(this.projectTabs, referenceDialogFactory, vmFactory);
        }

        /// <summary>
        /// Each call of the returned factory builds a fresh picker view model. The subscriptions
        /// made for it go into this.disposables, so every picker opened adds entries that live
        /// until this control is disposed.
        /// </summary>
        public Func<ReferencePickerDialogViewModel> GetReferencePickerViewModel(bool showPhotos, bool showIssues)
        {
            Func<ReferencePickerDialogViewModel> referencePickerViewModelFactory = () =>
            {
                // Targets already attached are passed to the picker. References with a missing
                // target are dropped here but still count in TotalReferenceCount below.
                var existingReferences = this.ViewModel
                    .References
                    .Select(x => x.Target?.ReferenceTargetUid)
                    .Where(x => x != null)
                    .ToImmutableList().DeriveMerge();
                var referencePickerViewModel = this.referencePickerDialogViewModelFactory(ctx => new ReferencePickerDialogViewModel(
                    this.projectTabs.Project,
                    this.referenceOnDemandImageDeployerContainer,
                    existingReferences,
                    new FormItemObjectWithReferences { Uid = this.formFieldSchemaUid, TotalReferenceCount = this.ViewModel.References.Count },
                    ApplicationArea.FieldReports,
                    showPhotos,
                    showIssues,
                    showSheetsTab: false,
                    showFormsTab: false,
                    showAttachmentTab: false));

                // On confirm, each selected target is added to the report as a reference on this
                // field, and then form actions are re-evaluated. A null selection is treated as
                // empty.
                referencePickerViewModel.PrimaryCommand.Subscribe(() =>
                {
                    var selectedReferences = referencePickerViewModel.SelectedItems ?? ImmutableList<IReferenceTarget>.Empty;
                    foreach (var reference in selectedReferences)
                    {
                        this.fieldReport.AddItemLevelReference(
                            this.formFieldSchemaUid,
                            reference);
                    }

                    this.evaluateActions();
                }).AddTo(this.disposables);

                // The secondary command only signals cancellation and adds nothing.
                referencePickerViewModel.SecondaryCommand
                    .Subscribe(x => referencePickerViewModel.FireCancelledEvent())
                    .AddTo(this.disposables);

                // The view model is marked open before it is handed back to the dialog.
                referencePickerViewModel.IsOpen = true;

                return referencePickerViewModel;
            };

            return referencePickerViewModelFactory;
        }

        /// <summary>
        /// Only Photo and Issue are used in this file. Types without a string log an error and
        /// return null, which would leave a button with no caption.
        /// </summary>
        private static string LocalizedStringForCreateReference(RelationshipEntityType type)
        {
            switch (type)
            {
                case RelationshipEntityType.Photo:
                    return Localization.Resources.AddPhotoReferenceToForm;
                case RelationshipEntityType.DocumentLineage:
                    return Localization.Resources.AddFileReferenceToForm;
                case RelationshipEntityType.Form:
                    return Localization.Resources.AddFormReferenceToForm;
                case RelationshipEntityType.Issue:
                    return Localization.Resources.AddIssueReferenceToForm;
                default:
                    DordeTor.Utils.Loggers.Logger.LogError("Trying to find a localized string for creating a field report reference, but the type does not have a string specified.");
                    return null;
            }
        }

        /// <summary>
        /// Dispatches by the trailing isReadOnly argument: read-only fields get a TextBlock,
        /// editable ones the combo box overload below.
        /// </summary>
        private static FrameworkElement CreateComboBox(
            Field            pgFormField,
            dynamic          formFieldData,
            string           fieldReportTypeUid,
            string           fieldReportUid,
            string           schema,
            int              numberOfContributors,
            AnalyticsContributionType contributionType,
            CompositeDisposable parentDisposable,
            DordeTorEvents   events,
            bool             isReadOnly)
        {
            return isReadOnly
                       ? CreateTextBlock(pgFormField, formFieldData)
                       : CreateComboBox(
                           pgFormField,
                           formFieldData,
                           fieldReportTypeUid,
                           fieldReportUid,
                           schema,
                           numberOfContributors,
                           contributionType,
                           parentDisposable,
                           events);
        }

        /// <summary>
        /// Builds an editable combo box listing the preset values, with its Text bound to the
        /// answer property named by ValueName.
        /// </summary>
        private static ComboBox CreateComboBox(
            Field            pgFormField,
            dynamic          formFieldData,
            string           fieldReportTypeUid,
            string           fieldReportUid,
            string           schema,
            int              numberOfContributors,
            AnalyticsContributionType contributionType,
            CompositeDisposable parentDisposable,
            DordeTorEvents   events)
        {
            ComboBox comboBox = new ComboBox
            {
                PlaceholderText = pgFormField.Placeholder,
                ItemsSource = pgFormField.Presets.Select(x => x.Value),
                MinWidth = comboboxMinWidth,
                BindDropDownWidthToComboBox = false,
                HorizontalAlignment = HorizontalAlignment.Left
            };

            comboBox.SetBinding(
                ComboBox.TextProperty,
                new Binding()
                {
                    Path = new PropertyPath(pgFormField.ValueName),
                    Source = formFieldData
                });

            // Fires an analytics event when a new item is committed. SelectedIndex -1 means the
            // text matches no preset, so it is reported as Custom; otherwise it is Default.
            EventHandler onNewItem = (sender, e) =>
                events.PgFormPresetSelect.Fire(
                    new PgFormPresetEventArgs(fieldReportUid,
                                              fieldReportTypeUid,
                                              NavigationSource.FieldReports,
                                              fieldReportUid,
                                              schema,
                                              comboBox.SelectedIndex == -1
                                                  ? PresetSelectionType.Custom
                                                  : PresetSelectionType.Default,
                                              pgFormField.ValueName,
                                              comboBox.Text,
                                              numberOfContributors,
                                              contributionType));
            comboBox.NewItemEvent += onNewItem;
            // The detach is tied to parentDisposable, not this.disposables, so the handler lives
            // as long as the parent owner does, not this container.
            parentDisposable.Add(() => comboBox.NewItemEvent -= onNewItem);

            return comboBox;
        }

        /// <summary>
        /// Chooses between a read-only TextBlock and an editable TextBox, both bound to the same
        /// answer property.
        /// </summary>
        private static FrameworkElement CreateTextField(Field pgFormField, dynamic formFieldData, bool isReadOnly)
        {
            return isReadOnly
                       ? CreateTextBlock(pgFormField, formFieldData)
                       : (FrameworkElement)CreateTextBox(pgFormField, formFieldData);
        }

        /// <summary>
        /// Chooses between a read-only TextBlock and an editable DatePicker, both bound to the same
        /// answer property.
        /// </summary>
        private static FrameworkElement CreateDateField(Field pgFormField, dynamic formFieldData, bool isReadOnly)
        {
            return isReadOnly
                       ? CreateTextBlock(pgFormField, formFieldData)
                       : (FrameworkElement)CreateDatePicker(pgFormField, formFieldData);
        }

        /// <summary>
        /// Creates the read-only display used by text, combo and date fields.
        /// </summary>
        private static TextBlock CreateTextBlock(Field pgFormField, dynamic formFieldData)
        {
            var binding = new Binding()
            {
                Path = new PropertyPath(pgFormField.ValueName),
                Source = formFieldData,
                TargetNullValue = defaultPlaceholderForEmptyResponse
            };

            // Date answers are stored as strings. They are parsed with DateTime.Parse in the
            // current culture and shown date-only in the current UI culture.
            if (pgFormField.IsDate())
            {
                binding.Converter = new LambdaConverter(
                    stringDate => stringDate != null
                                      ? DateFormatter.DateOnlyInstance.Convert(
                                          DateTime.Parse(stringDate as string),
                                          typeof(string),
                                          null,
                                          System.Globalization.CultureInfo.CurrentUICulture)
                                      : null);
            }

            var textField = new TextBlock();
            textField.SetBinding(TextBlock.TextProperty, binding);
            return textField;
        }

        /// <summary>
        /// The signature data item is wrapped in SignatureData. Editing and display both depend on
        /// isReadOnly, which is passed through to the view.
        /// </summary>
        private static SignatureView CreateSignatureComponent(Field pgFormField, dynamic formFieldData, bool isReadOnly,
                                                              IContainerWindow window, Constructor<SignatureView> signatureViewFactory)
        {
            return signatureViewFactory(ctx => new SignatureView(isReadOnly, pgFormField, new SignatureData(formFieldData), window));
        }

        /// <summary>
        /// The date reaches the data item only on lost focus, and PauseBindingWhileFocused is
        /// applied to SelectedDate while the picker has focus.
        /// </summary>
        private static DatePicker CreateDatePicker(Field pgFormField, dynamic formFieldData)
        {
            var datePicker = new DatePicker
            {
                Width = numericFieldTextboxWidth,
                HorizontalAlignment = HorizontalAlignment.Left
            };

            var binding = new Binding
            {
                Path = new PropertyPath(pgFormField.ValueName),
                Source = formFieldData,
                UpdateSourceTrigger = UpdateSourceTrigger.LostFocus
            };

            datePicker.SetBinding(DatePicker.SelectedDateProperty, binding);
            datePicker.PauseBindingWhileFocused(DatePicker.SelectedDateProperty);

            datePicker.EagerlyValidateRequiredFields = true;
            return datePicker;
        }

        /// <summary>
        /// The field type picks TextType: integer over decimal over plain text.
        /// </summary>
        private static TextBox CreateTextBox(Field pgFormField, dynamic formFieldData)
        {
            var textBox = new TextBox
            {
                PlaceholderText = pgFormField.Placeholder,
                TextType = pgFormField.IsInteger() ? TextType.Integer : (pgFormField.IsDecimal() ? TextType.Decimal : TextType.Normal),
                PostDecimalPointDigitLimit = ValuedItem.PostDecimalPointDigitLimit
            };

            if (pgFormField.ItemValueFormatting == ItemValueFormatting.RoundedHours)
            {
                // Rounded-hours fields are limited to the hours a TimeSpan can hold, about
                // ±256,204,778.8 hours.
                textBox.MaxNumberLimit = TimeSpan.MaxValue.TotalHours;
                textBox.MinNumberLimit = TimeSpan.MinValue.TotalHours;
            }
            
            // Large fields allow up to 100 lines.
            if (pgFormField.SizeHint == SizeHint.Large)
            {
                textBox.MaxLines = 100;
            }

            // binding
            var binding = new Binding
            {
                Path = new PropertyPath(pgFormField.ValueName),
                Source = formFieldData,
                UpdateSourceTrigger = UpdateSourceTrigger.LostFocus
            };

            // Decimal answers pass through
            // DecimalTruncatingConverter.FourDecimalPointLimiterInstance on their way to and from
            // the data item.
            if (pgFormField.IsDecimal())
            {
                binding.Converter = DecimalTruncatingConverter.FourDecimalPointLimiterInstance;
            }

            // Numeric text boxes use the narrow fixed width and align left instead of stretching.
            if (pgFormField.IsNumericTextbox)
            {
                textBox.Width = numericFieldTextboxWidth;
                textBox.HorizontalAlignment = HorizontalAlignment.Left;
            }

            textBox.SetBinding(TextBox.TextProperty, binding);
            // Together with the LostFocus trigger, this means the data item is written when the
            // user leaves the box, not on each keystroke.
            textBox.PauseBindingWhileFocused(TextBox.TextProperty);

            return textBox;
        }

        /// <summary>
        /// Toggle fields get a horizontal row built from BooleanValues. Other radio fields get a
        /// vertical list built from Presets.
        /// </summary>
        private static FrameworkElement CreateRadioButtons(Field pgFormField, dynamic formFieldData, bool isReadOnly)
        {
            return pgFormField.IsToggle() 
                ? CreateToggleRadioButtons(pgFormField, formFieldData, isReadOnly)
                : CreateVerticalStackedRadioButtons(pgFormField, formFieldData, isReadOnly);
        }

        /// <summary>
        /// Check box i binds to formFieldData[i] under the index-based value name, so formFieldData
        /// needs one element per preset. A null preset list yields an empty container.
        /// </summary>
        private static RequiredListContainer CreateCheckBoxes(
            Field        pgFormField,
            dynamic      formFieldData,
            bool         isReadOnly = false)
        {
            var listContainer = new RequiredListContainer();

            var panel = new MarginStackPanel
            {
                EqualMargin = new Thickness(0, 0, 0, 8),
                HasEdgeMargins = false
            };
            listContainer.Content = panel;

            foreach ((var preset, int index) in pgFormField.Presets.EmptyIfNull().Select((preset, index) => (preset, index)))
            {
                Checkbox checkbox = new Checkbox()
                {
                    Content = preset.Value,
                };

                // Read-only boxes ignore clicks and focus. IsEnabled is bound to the box's own
                // IsChecked, so unchecked options look disabled and checked ones stay highlighted.
                if (isReadOnly)
                {
                    checkbox.IsHitTestVisible = false;
                    checkbox.Focusable = false;

                    var isCheckedBinding = new Binding
                    {
                        Path = new PropertyPath("IsChecked"),
                        RelativeSource = new RelativeSource(
                            RelativeSourceMode.Self)
                    };
                    checkbox.SetBinding(
                        FrameworkElement.IsEnabledProperty,
                        isCheckedBinding);
                }
                
                var valueName = ExpandoObjectUtils.GetIndexBasedValueName(pgFormField.ValueName, index);
                // The Checked and Unchecked handlers are attached before the IsChecked binding is
                // set, so stored answers loaded by the binding also update SelectedValues, which
                // feeds the container's validity.
                checkbox.Checked += (_, __) =>
                {
                    listContainer.SelectedValues = listContainer.SelectedValues.Add(valueName);
                };

                checkbox.Unchecked += (_, __) =>
                {
                    if (listContainer.SelectedValues.Contains(valueName))
                    {
                        listContainer.SelectedValues = listContainer.SelectedValues.Remove(valueName);
                    }
                };

                panel.Children.Add(checkbox);

                // Each option binds to its own data element, not to the shared formFieldData.
                var keyBinding = new Binding
                {
                    Path = new PropertyPath(valueName),
                    Source = formFieldData[index]
                };
                checkbox.SetBinding(
                    ToggleButton.IsCheckedProperty,
                    keyBinding);
            }

            return listContainer;
        }

        /// <summary>
        /// Lays out the boolean options in three star columns, one option per column by order. The
        /// row's width and maximum width follow the ActualWidth of the nearest ContentWithTitle
        /// ancestor.
        /// </summary>
        private static RequiredListContainer CreateToggleRadioButtons(
            Field pgFormField,
            dynamic formFieldData,
            bool isReadOnly = false)
        {
            var listContainer = new RequiredListContainer();

            var panel = new MarginGrid
            {
                HasEdgeMargins = false,
                EqualMargin = new Thickness(24, 0, 0, 0)
            };
            panel.SetBinding(FrameworkElement.MaxWidthProperty, new Binding("ActualWidth") { Mode = BindingMode.OneWay, RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ContentWithTitle), 1) });
            panel.SetBinding(FrameworkElement.WidthProperty, new Binding("ActualWidth") { Mode = BindingMode.OneWay, RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ContentWithTitle), 1) });

            panel.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            panel.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            panel.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Options come from the field's BooleanValues text, not from Presets.
            var values = pgFormField.BooleanValues().Select((preset, index) => (preset.Text, index));
            var columnIndex = 0;
            foreach ((string preset, int i) in values)
            {
                RadioButton radioButton = new RadioButton()
                {
                    Content = new TextBlock
                    {
                        Text = preset,
                        TextWrapping = TextWrapping.Wrap
                    },
                    IsEnabled = !isReadOnly,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Width = toggleRadioOptionsMaxWidth,
                    HighlightSelectionWhenDisabled = true
                };
                // Options are placed by their order: first in column 0, second in column 1, and so
                // on.
                Grid.SetColumn(radioButton, columnIndex);

                panel.Children.Add(radioButton);

                columnIndex++;

                var valueName = ExpandoObjectUtils.GetIndexBasedValueName(pgFormField.ValueName, i);
                // Selecting an option replaces SelectedValues with just its value name. No
                // Unchecked handler is needed, because radio buttons in the same panel act as one
                // group and checking another fires Checked again.
                radioButton.Checked += (s, e) =>
                {
                    listContainer.SelectedValues = Enumerable.Repeat(valueName, 1).ToImmutableList();
                };

                var keyBinding = new Binding
                {
                    Path = new PropertyPath(valueName),
                    Source = formFieldData[i]
                };

                radioButton.SetBinding(
                    ToggleButton.IsCheckedProperty,
                    keyBinding);
            }

            listContainer.Content = panel;

            return listContainer;
        }

        /// <summary>
        /// Stacks the preset options vertically, binding each to its own data element just as
        /// CreateToggleRadioButtons does.
        /// </summary>
        private static RequiredListContainer CreateVerticalStackedRadioButtons(
            Field pgFormField,
            dynamic formFieldData,
            bool isReadOnly = true)
        {
            var listContainer = new RequiredListContainer();

            var panel = new MarginStackPanel
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                EqualMargin = new Thickness(0, 0, 0, 8),
                HasEdgeMargins = false,
                Orientation = Orientation.Vertical
            };
            listContainer.Content = panel;

            // A null preset list yields an empty container with no radio buttons.
            var values = pgFormField.Presets.EmptyIfNull().Select((preset, index) => (preset.Value, index));
            foreach ((string preset, int i) in values)
            {
                RadioButton radioButton = new RadioButton()
                {
                    Content = new TextBlock
                    {
                        Text = preset,
                        TextWrapping = TextWrapping.Wrap
                    },
                    IsEnabled = !isReadOnly,
                    HighlightSelectionWhenDisabled = true
                };

                panel.Children.Add(radioButton);

                // The value name is built from the field's ValueName and the option index, and
                // names the property on formFieldData[i] that holds that option's checked state.
                var valueName = ExpandoObjectUtils.GetIndexBasedValueName(pgFormField.ValueName, i);
                radioButton.Checked += (s, e) =>
                {
                    listContainer.SelectedValues = Enumerable.Repeat(valueName, 1).ToImmutableList();
                };

                var keyBinding = new Binding
                {
                    Path = new PropertyPath(valueName),
                    Source = formFieldData[i]
                };

                radioButton.SetBinding(
                    ToggleButton.IsCheckedProperty,
                    keyBinding);
            }

            return listContainer;
        }

        /// <summary>
        /// Releases everything in disposables. Handlers registered on parentDisposable, such as the
        /// combo box NewItemEvent, stay until the parent disposes them.
        /// </summary>
        public void Dispose()
        {
            this.disposables.Dispose();
        }
    }    
}
