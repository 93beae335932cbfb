/*
 * Backs a dialog that creates or edits a stamp definition for the task log, optionally starting
 * from an existing definition. It builds the view model, binds abbreviation and name both ways,
 * and mirrors the abbreviation into a text block. Duplicate-name and duplicate-abbreviation
 * messages are shown or hidden from view-model flags. Clicking the ellipse refocuses the
 * abbreviation box.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs
{
    public class EditStampDefinitionDialogBase : ViewForDialog<EditStampDefinitionDialogViewModel, EditStampDefinitionDialog>
    {
    }
    
    public partial class EditStampDefinitionDialog : EditStampDefinitionDialogBase
    {
        public EditStampDefinitionDialog(DordeTorEvents events, Project project, PunchDefinition existingCategory = null)
        {
            InitializeComponent();
            // This call comes after InitializeComponent because the text box exists only once the
            // XAML is loaded.
            abbreviationTextBox.FullFocus();

            // The area is fixed to TaskLog whatever the caller passes. No DataContext is set, so
            // the code-side bindings below are what connect the controls.
            ViewModel = new EditStampDefinitionDialogViewModel(events, project, existingCategory, ApplicationArea.TaskLog);

            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, vm => vm.Abbreviation, v => v.abbreviationTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.Name, v => v.nameTextBox.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Abbreviation, v => v.abbreviationTextBlock.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.AbbreviationError, v => v.errorDuplicateAbbreviation.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.NameError, v => v.errorDuplicateName.Text).AddTo(disposables);
                // Hidden, not Collapsed, keeps the error's layout space, so the dialog does not
                // shift when a duplicate appears.
                this.OneWayBind(ViewModel, vm => vm.IsDuplicateAbbreviation, v => v.errorDuplicateAbbreviation.Visibility, x => x ? Visibility.Visible : Visibility.Hidden).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.IsDuplicateName, v => v.errorDuplicateName.Visibility, x => x ? Visibility.Visible : Visibility.Hidden).AddTo(disposables);
            });

            // This is subscribed once in the constructor, outside WhenActivated, so it is not tied
            // to activation.
            ellipse.Events().MouseUp.Subscribe(_ => abbreviationTextBox.FullFocus());
        }
    }
}
