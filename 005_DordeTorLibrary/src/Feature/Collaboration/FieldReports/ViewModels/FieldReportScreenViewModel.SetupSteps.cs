/*
 * Sets up the field report screen and saves its edits. Setup starts a full repository reload of
 * the report in the background, builds the detail subview with factories for the options and
 * staple pack view models, and calls SetFieldReport once that reload ends. The description, notes,
 * assignee and report date are each written inside a project edit transaction, and
 * HandleUpdatedField is called only when IsCurrentlyReloading is false. The remaining steps
 * connect observable streams to screen state: modal dialogs, toast suppression, weather
 * availability and a PDF reload for draft reports.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
	public partial class FieldReportScreenViewModel
	{
		void setUpDetailSubview()
		{
			// The lambdas below capture this local, so they keep the report that was current at
			// setup.
			var fieldReport = this.fieldReport;
			
			var initialFieldReportReloadTask = Task.Run(() => { FieldReportsRepository.FullReload(fieldReport); });
			
			this.fieldReportsDetailSubview =
			new FieldReportsDetailSubview(optionsViewAccessor: container => new FieldReportOptionsDetailViewModel(
				fieldReport: fieldReport,
				showStaplePackDrawer: view.ShowStaplePackDrawer,
				showProjectSyncingDialog: view.ShowProjectSyncingDialog,
				project: this.project,
				application: application),
			staplePackViewAccessor: _ => new StaplePackDetailViewModel(
				this.project,
				ShareOptions,
				message => view.ToastManager.ShowToast(message),
				view.ShowFileDownloadToast,
				() => view.ShowFieldReportOptionsDrawer(ShareOptions)));
			
			// ContinueWith runs after the reload ends in any state, including a fault.
			initialFieldReportReloadTask.ContinueWith(_ => SetFieldReport());
		}
		
		private void saveUpdatedDescription()
		{
			this.project.Edit(tx =>
			{
				tx.Set(this.fieldReport, x => x.Description, this.Description);
				
				// The new value is stored even during a reload, and only the change handling is
				// skipped.
				if (!this.IsCurrentlyReloading)
				{
					HandleUpdatedField(FieldReportEditFieldNames.Description, tx);
				}
			});
		}
		
		private void saveUpdatedNotes()
		{
			this.project.Edit(tx =>
			{
				tx.Set(this.fieldReport, x => x.Notes, this.Notes);
				
				if (!this.IsCurrentlyReloading)
				{
					HandleUpdatedField(FieldReportEditFieldNames.Notes, tx);
				}
			});
		}
		
		private async void checkAndShowAssigneeChangeDialog()
		{
			// Either a User or a ProjectUser wrapping one is accepted, and any other assignable
			// gives null.
			var potentialNewAssignee = Assignee.Assignable as User ?? (Assignee.Assignable as ProjectUser)?.User;
			if (potentialNewAssignee == this.fieldReport.Assignee)
			{
				return;
			}

			this.events.FieldReportAssigneeChangeView.Fire();
			bool ok = await this.view.ReassignDialog();
	
			if (!ok)
			{
				// When the dialog is declined, the selection is reset to the report's stored
				// assignee.
				Assignee = new AssignableViewModel(this.fieldReport.Assignee);
				return;
			}
	
			// Editing is switched off and pending PDF changes are saved before the PDF is made
			// read-only.
			if (this.HasPdf && this.view.PdfHasUnsavedChanges())
			{
				IsInEditableState = false;
				await this.view.SaveUnsavedPdfChanges();
			}
 
			if (HasPdf)
			{
				await this.view.SetIsReadOnly(true);
			}

			// The event carries the previous assignee's Uid because the report is only updated in
			// the edit below.
			this.events.FieldReportAssigneeChangeComplete.Fire(new FieldReportEventArgs(this.fieldReport.Uid, this.fieldReport.Assignee.Uid));

			this.project.Edit(tx =>
			{
				tx.Set(this.fieldReport, x => x.Assignee, potentialNewAssignee);
				
				if (!IsCurrentlyReloading)
				{
					HandleUpdatedField(FieldReportEditFieldNames.Assignee, tx);
				}
			});
		}		    
		
		private void handlePossiblyMissingReferences()
		{
			this.application.Events.FieldReportReferencesMissingMessageShown.Fire(this.UnknownReferences.Count);
		}
		
		private void setHeader()
		{
			HeaderReportDate = this.fieldReport.ReportDate?.ToShortDateString();
			SetWeatherProgress(isFieldReportReloaded: true);
			
			project.Edit(tx =>
			{
				tx.Set(this.fieldReport, x => x.ReportDate, ReportDate);
				
				if (!IsCurrentlyReloading)
				{
					HandleUpdatedField(FieldReportEditFieldNames.ReportDate, tx);
				}
			});
		}

		private void listenToModalDialogs()
		{
			this.events.IssuesRouterDialogOpen.ObserveOnUI()
				.Subscribe(dialogOpen => HideBrowser = dialogOpen)
				.AddTo(CompositeDisposable);
			
			// SuppressPdfSavedToasts becomes true when any value in a merged batch is true.
			suppressToastActionCommands.BufferAndMerge(100, 3)
				.ObserveOnUI()
				.Subscribe(actionCommands => SuppressPdfSavedToasts = actionCommands.Any(x => x))
				.AddTo(CompositeDisposable);
		}
		    
		private void clearWeatherCache()
		{
			this.weatherCacheSubscription?.Dispose();
			hourlyReports = null;
			// This yields true only after both the date and location subjects have emitted
			// non-null values. DistinctUntilChanged passes on only transitions, and each false
			// shows the no-network indicator.
			shouldDisable
				= Observable
					.CombineLatest(reportDateSubject, latLongSubject, (date, latlong) => date != null && latlong != null)
					.DistinctUntilChanged()
					.Subscribe(x =>
					{
						if(!x)
						{
							ShowNoNetworkIndicator = true;
							SetWeatherProgress();
						}
					})
					.AddTo(this.CompositeDisposable);
		}
		
		private async void reloadPdfIfReportOffline()
		{
			// This waits for a PDF load that occurs while the report is a draft, then forces a
			// reload of the shareable object.
			await this.pdfLoadedSubject
				.Where(_ => this.fieldReport.Status == FieldReportStatus.Draft).TakeTask();
			events.ForceReloadOfSharableObject.Fire(this.fieldReport);
		}
	}
}
