/*
 * Report wizard for tasks built on Punch items, which passes the task report type and a default
 * name to the base wizard. It also lists the photo and sheet resources that must be downloaded
 * before the report is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Network;
using DordeTor.Library.Reports;
using DordeTor.Library.Resources;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    /// <summary>
    /// Supplies constant settings to the base constructor, including a report name formatted with
    /// today's date as month-day-year.
    /// </summary>
    public class TaskReportWizardDialogViewModel : ReportWizardDialogViewModel<Punch, PunchReportData>
    {
        public TaskReportWizardDialogViewModel(
            ObservableCollectionEx<Punch> selectedItems, 
            Func<Punch[]> sortedDataArrayFactory,
            IObservable<int> totalPossibleItems,
            IObservable<int> totalFilteredPossibleItems,
            NavigationSource navigationSource,
            Func<MemoryStream> generateFilteredSheetPrint,
            Func<Sheet> generatedReportOrigin,
            Project project,
            Events.DordeTorEvents events = null, 
            IImageService imageService = null, 
            IPortraitService portraitService = null,
            CouldNotCreateReportDialog couldNotCreateReport = null,
            ReportTooLargeDialog reportTooLarge = null,
            CouldNotSaveReportDialog couldNotSaveReport = null,
            CreateReportImagesDownloading createReportResourcesDownloading = null,
            SaveFileDialog saveFileDialog = null,
            PickPhotosDialog pickPhotosDialog = null
            ) : base(
            selectedItems, 
            sortedDataArrayFactory,
            totalPossibleItems,
            totalFilteredPossibleItems,
            ReportType.Tasks, 
            navigationSource,
            project, 
            events,
            imageService,
            portraitService,
            couldNotCreateReport,
            reportTooLarge,
            couldNotSaveReport,
            createReportResourcesDownloading,
            saveFileDialog,
            pickPhotosDialog,
            300,
            String.Format(Localization.Resources.ReportIssueNameFormat, DateTime.Now.ToString("MM-dd-yyyy")),
            generateFilteredSheetPrint,
            generatedReportOrigin)
        {

        }

        /// <summary>
        /// Collects the resources of every task photo that is not deployed, plus the sheet resource
        /// of each task's active stamp when that resource is not deployed.
        /// </summary>
        protected override IEnumerable<Resource> GetMissingResources(IEnumerable<Punch> items)
        {
            // A task with no active stamp yields null here, and the null check drops it; Distinct
            // removes repeated sheets shared by several tasks but is applied only to the sheet
            // part.
            return items.SelectMany(x => x.Photos).Select(x => (Resource)x.Photo.Resource).Where(x => !x.IsDeployed).Concat(
                items.Select(x => x.ActiveStamp?.Sheet.Resource).Cast<Resource>().Where(x => x != null && !x.IsDeployed).Distinct());
        }
    }
}
