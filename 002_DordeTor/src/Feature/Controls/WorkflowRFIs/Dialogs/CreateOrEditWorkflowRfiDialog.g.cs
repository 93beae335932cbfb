#pragma warning disable CS1591

#pragma warning disable IDE1006 // Naming Styles

namespace DordeTor.Feature.Controls.WorkflowRFIs.Dialogs {
    using DordeTor.Library.Feature.Controls.WorkflowRFIs;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using DordeTor.Utils.Extensions;
    using DordeTor.Ui;
    using DordeTor.Ui.Dialogs;
    using DordeTor.Dialogs;
    using DordeTor.Windows;
    using DordeTor.Library.Utils;
    using DordeTor.Foundation.Models;
    using DordeTor.Library.Events;
    using DordeTor.Library.Events.WorkflowRfis;
    using DordeTor.Library.ViewModels.Detail;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using ReactiveUI;
    using System.Reactive.Linq;
    using System.Collections.Immutable;
    using DordeTor.Feature.Frameworks.ReferencePicker.Controls;
    using Markup = System.Windows.Markup;
    using System.Runtime.CompilerServices;
    using DordeTor.Library.ViewModels.Dialog;
    using SexyInject;
    using DordeTor.Feature.Frameworks.ReferencePicker.Dialogs;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
    using System.Windows.Threading;
    
    public class CreateOrEditWorkflowRfiDialog : CreateOrEditWorkflowRfiDialogBase, DordeTor.Ui.Dialogs.IDialog, DordeTor.Library.Utils.IViewWithOnDemandImageDeployerContainer, System.Windows.Markup.IComponentConnector {
        internal DordeTor.Ui.TextBox titleTextBox;
        internal DordeTor.Ui.TextBox questionTextBox;
        internal DordeTor.Ui.Button addReferenceButton;
        internal DordeTor.Feature.Frameworks.ReferencePicker.Controls.ReferencesList referencesList;
        internal DordeTor.Ui.ContentWithTitle managerContent;
        internal DordeTor.Ui.ComboBox managerDropdown;
        internal DordeTor.Ui.TextBlock helpText;
        
        private bool _contentLoaded;

                
        public DordeTor.Library.Utils.IOnDemandImageDeployerContainer DeployerContainerViewModel {
            get {
                return base.ViewModel;
            }
        }
        
                public string CreatedRfiUid {
            get {
                return ViewModel.RfiUid;
            }
        }
        
        public CreateOrEditWorkflowRfiDialog(
                            WorkflowRfi rfi,
                            DordeTor.Feature.Frameworks.ProjectTabs.ProjectTabs projectTabs,
                            WorkflowRfiSource source,
                            DordeTorEvents events = null,
                            Constructor<CreateOrEditWorkflowRfiDialogViewModel> viewModelFactory = null,
                            Constructor<ReferencePickerDialog> referencePickerDialogFactory = null
        ) {
            InitializeComponent();
            
            ViewModel = viewModelFactory.Invoke((_) => new CreateOrEditWorkflowRfiDialogViewModel(projectTabs.Project, source, rfi));
    
            titleTextBox.CharacterLimit = 200;
            titleTextBox.Focus();
            helpText.Text = ViewModel.HelpText;
            managerContent.Visibility = ViewModel.ShowManagerContent.ToVisibility();
    
            ViewModel.SecondaryCommand.Subscribe(ConfirmDiscardIfChanged);
            ViewModel.SecondaryAutomaticallyClosesDialog = false;
            ViewModel.CanEscapeDialog = false;
            
            ViewModel.RequestReferencePickerCommand.Subscribe(_ => Dispatcher.InvokeAsync(async () => {
                await ReferencePickerDialog.ShowDialog((IContainerWindow)Window, vm => referencePickerDialogFactory.Invoke((__) => new ReferencePickerDialog(projectTabs,
                    ApplicationArea.RfiLog,
                    vm,
                    AttachmentNamespace.Rfis,
                    new TaskCreationSourceEventArgs() { Source = EntityCreationSource.Rfi, SourceUid = rfi?.Uid },
                    PhotoReferencerType.Rfi)) ,
                    ViewModel.RequestReferencePickerImpl);
            }));
            
            if (rfi != null) {
                events.WorkflowRfiEditStarted.Fire(new WorkflowRfiBaseEventArgs() { RfiUid = rfi.Uid, Source = source });
            } else {
                events.WorkflowRfiCreationStarted.Fire(source);
            }
    
            this.WhenActivated(disposables => {
                this.Bind(ViewModel, vm => vm.RfiTitle, v => v.titleTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.Question, v => v.questionTextBox.Text).AddTo(disposables);
                
                this.OneWayBind(ViewModel, vm => vm.Users, v => v.managerDropdown.ItemsSource).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedManager, v => v.managerDropdown.SelectedItem).AddTo(disposables);
                
                this.OneWayBind(ViewModel, vm => vm.RequestReferencePickerCommand, v => v.addReferenceButton.Command).AddTo(disposables);
    
                this.OneWayBind(ViewModel, vm => vm.PhotoReferences, v => v.referencesList.PhotoReferences).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.DocumentReferences, v => v.referencesList.DocumentReferences).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SnapshotReferences, v => v.referencesList.SnapshotReferences).AddTo(disposables);
            });
        }
        
                private async void ConfirmDiscardIfChanged() {
            if (!ViewModel.UserMadeChanges || await DialogHelper.DiscardRfiChangesDialog()) {
                Close(DialogResult.Secondary);
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "5.0.17.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/DordeTor;component/feature/controls/workflowrfis/dialogs/createoreditworkflowrfidialog.x" +
                    "aml", System.UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "5.0.17.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "5.0.17.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.titleTextBox = ((DordeTor.Ui.TextBox)(target));
            return;
            case 2:
            this.questionTextBox = ((DordeTor.Ui.TextBox)(target));
            return;
            case 3:
            this.addReferenceButton = ((DordeTor.Ui.Button)(target));
            return;
            case 4:
            this.referencesList = ((DordeTor.Feature.Frameworks.ReferencePicker.Controls.ReferencesList)(target));
            return;
            case 5:
            this.managerContent = ((DordeTor.Ui.ContentWithTitle)(target));
            return;
            case 6:
            this.managerDropdown = ((DordeTor.Ui.ComboBox)(target));
            return;
            case 7:
            this.helpText = ((DordeTor.Ui.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore CS1591
