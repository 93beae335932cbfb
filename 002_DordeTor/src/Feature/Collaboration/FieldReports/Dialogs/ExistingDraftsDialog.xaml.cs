/*
 * Shows a list of existing draft field reports and lets the user open one, either by confirming a
 * list item or through the view model's primary command. The constructor wires up the view model
 * and reports through the events object how many drafts were offered. All bindings are deferred to
 * activation, where they are collected in a CompositeDisposable that is released on deactivation.
 */
using System;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using Visibility = System.Windows.Visibility;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    public partial class ExistingDraftsDialog : ExistingDraftsDialogBase
    {
        public ExistingDraftsDialog(
            ExistingDraftsDialogViewModel dialogViewModel,
            DordeTorEvents events)
        {
            InitializeComponent();
            ViewModel = dialogViewModel;
            this.WhenActivated(d => BindViewModel(d));

            existingDraftsListView.ItemConfirmed += ItemConfirmed;
            // Fires once per constructed dialog with the number of drafts offered, before any
            // binding has been made.
            events.FieldReportExistingDraftsViewed.Fire(dialogViewModel.ExistingDrafts.Count);
        }

        private void ItemConfirmed(object sender, ListViewItem listViewItem)
        {
            // DataContext is cast with as, so an item bound to anything other than an
            // ExistingDraftListItem passes null as the selection.
            SelectItem(listViewItem.DataContext as ExistingDraftListItem);
        }

        private void SelectItem(ExistingDraftListItem existingDraftItem)
        {
            // The selection is set before the command runs so that the primary command sees the
            // confirmed item rather than the previous selection.
            ViewModel.SelectedItem = existingDraftItem;
            ViewModel.PrimaryCommand.SafeExecute();
        }

        private void BindViewModel(CompositeDisposable disposables)
        {
            this.OneWayBind(ViewModel,
                    vm => vm.ExistingDrafts,
                    v => v.existingDraftsListView.ItemsSource)
                .AddTo(disposables);

            this.Bind(ViewModel,
                    vm => vm.SelectedItem,
                    v => v.existingDraftsListView.SelectedItem)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowViewOtherDrafts,
                    v => v.btnViewOtherDrafts.Visibility)
                .AddTo(disposables);

            // Checked once at activation. With no navigation command the button is collapsed,
            // overriding the visibility bound from ShowViewOtherDrafts just above.
            if (ViewModel.NavigateToFieldReportTypeCommand != null)
            {
                this.OneWayBind(ViewModel,
                        vm => vm.NavigateToFieldReportTypeCommand,
                        v => v.btnViewOtherDrafts.Command)
                    .AddTo(disposables);
            }
            else
            {
                btnViewOtherDrafts.Visibility = Visibility.Collapsed;
            }

            this.WhenAnyValue(v => v.ViewModel)
                .BindTo(this, x => x.DataContext)
                .AddTo(disposables);
        }
    }
}
