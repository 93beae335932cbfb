/*
 * Backs a dialog that lists existing draft field reports, with a leading entry for creating a new
 * draft. Each list item is either that text-only entry, whose FieldReport is null, or a draft
 * whose text is built from its date, number and last update. The Next button opens the selected
 * draft or creates a new one, firing the matching FieldReportExistingDraftsAction event, while
 * NavigateToFieldReportTypeCommand leaves through the "More" route; every path closes the dialog.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public class ExistingDraftListItem : NotifyPropertyChanged
    {
        public String ItemText { get; }

        public FieldReport FieldReport { get; }

        public ExistingDraftListItem(string item)
        {
            ItemText = item;
        }

        public ExistingDraftListItem(FieldReport fieldReport)
        {
            FieldReport = fieldReport;
            // A missing ReportDate gives an empty date part. The update date is formatted as an
            // abbreviated month and a two-digit day, e.g. "Mar 05". A missing UpdatedBy passes
            // null names to NameFormatter.
            ItemText = $"{FieldReport.ReportDate?.ToShortDateString()}, {Localization.Resources.ID} #{fieldReport.ReportNumber} ({string.Format(Localization.Resources.LastUpdatedOn, FieldReport.UpdatedAt.ToString("MMM dd"), NameFormatter.FormatNameAbbreviatedLastName(FieldReport.UpdatedBy?.FirstName, FieldReport.UpdatedBy?.LastName))})";
        }
    }

    public class ExistingDraftsDialogViewModel : DialogViewModelBase
    {
        private readonly Action navigateToFieldReportType;
        private readonly Action<FieldReport> viewFieldReport;
        private readonly Action createNewFieldReport;
        private readonly DordeTorEvents events;

        [Reactive]
        public ObservableCollectionEx<ExistingDraftListItem> ExistingDrafts { get; private set; }

        public ExistingDraftListItem SelectedItem { get; set; }
        public bool ShowViewOtherDrafts { get; }

        /// <summary>
        /// Both flags are false when SelectedItem is null, and they are never both true, because
        /// the create-new entry is the only item without a FieldReport.
        /// </summary>
        public bool CreateNewDraftSelected => SelectedItem != null && SelectedItem.FieldReport == null;
        public bool ShouldNavigateToFieldReport => SelectedItem?.FieldReport != null;

        public ReactiveCommand<Unit, Unit> NavigateToFieldReportTypeCommand { get; private set; }

        public ExistingDraftsDialogViewModel(IEnumerable<FieldReport> existingDrafts, Action navigateToFieldReportType, Action<FieldReport> viewFieldReport, Action createNewFieldReport, DordeTorEvents events) : base("")
        {
            this.navigateToFieldReportType = navigateToFieldReportType;
            this.viewFieldReport = viewFieldReport;
            this.createNewFieldReport = createNewFieldReport;
            this.events = events;

            // The create-new entry always sits first, ahead of the drafts in their given order.
            var existingDraftsItems = new[] { new ExistingDraftListItem(Localization.Resources.CreateANewDraft) };

            ExistingDrafts = new ObservableCollectionEx<ExistingDraftListItem>(existingDraftsItems);
            ExistingDrafts.AddRange(existingDrafts.Select(fieldReport => new ExistingDraftListItem(fieldReport)));

            // Five drafts give a list of six items and show the view-other-drafts option; four
            // drafts do not. The title reads the first draft's type name, so at least one draft
            // must be passed.
            ShowViewOtherDrafts = existingDrafts.Count() >= 5;
            Title = string.Format(Localization.Resources.DialogRecentDraftsTitle, ExistingDrafts.FirstOrDefault(x => x.FieldReport != null).FieldReport.FieldReportType.Name);
            Caption = UnifiedResourceMapper.GetResource("DialogRecentDraftsCaption");
            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Localization.Resources.Next;
            SecondaryButtonText = Localization.Resources.Cancel;

            NavigateToFieldReportTypeCommand = ReactiveCommandEx.Create(NavigateToFieldReportTypeImpl);

            PrimaryCommand.Subscribe(PrimaryCommandImpl);

            // Defaults the selection to the create-new entry, so pressing Next without choosing
            // creates a new draft.
            SelectedItem = ExistingDrafts.First();
        }

        void NavigateToFieldReportTypeImpl()
        {
            // Clearing the selection first leaves both primary-button flags false.
            SelectedItem = null;
            navigateToFieldReportType();

            events.FieldReportExistingDraftsAction.Fire(ExistingDraftModalAction.More);
            
             Close(DialogResult.Optional);
        }

        void PrimaryCommandImpl()
        {
            // With no selection, neither branch runs and the dialog just closes as Primary.
            if(ShouldNavigateToFieldReport)
            {
                viewFieldReport(SelectedItem.FieldReport);
                events.FieldReportExistingDraftsAction.Fire(ExistingDraftModalAction.Open);
            }
                
            if(CreateNewDraftSelected)
            {
                createNewFieldReport();
                events.FieldReportExistingDraftsAction.Fire(ExistingDraftModalAction.New);
            }

            Close(DialogResult.Primary);
        }
    }
}
