/*
 * Looks up localized strings by resource name and redirects a fixed set of names to different
 * entries when the project is treated as unified. GetResource decides this on each call, using its
 * optional argument or else the shared CurrentProjectIsUnified flag. Unified lookups go through a
 * static dictionary, and other lookups go straight to the resource manager by name.
 */
using System.Collections.Generic;
using Resources = DordeTor.Localization.Resources;

namespace DordeTor.Utils
{
    using DordeTor.Utils.Extensions;

    public static class UnifiedResourceMapper
    {
        /// <summary>
        /// Process-wide default used when a caller passes no isUnifiedProject; it starts as false,
        /// and nothing here synchronizes writes to it.
        /// </summary>
        public static bool CurrentProjectIsUnified { get; set; } = false;

        /// <summary>
        /// Keys are the names used by the standard lookup, and values are the replacement strings
        /// read from Resources when this static dictionary is built. They therefore keep whatever
        /// text those members returned at that moment instead of being looked up again on each
        /// call.
        /// </summary>
        static Dictionary<string, string> GGResourcesByDordetorResourceId { get; } = new Dictionary<string, string>
        {
            ["FieldReport"] = Resources.Form,
            ["FieldReports"] = Resources.Forms,
            ["SyncQueueFieldReportsDownloading"] = Resources.SyncQueueFormsDownloading,
            ["RootFieldReportFolderName"] = Resources.RootFormFolderName,
            ["FieldReportsNotesPlaceholder"] = Resources.FormsNotesPlaceholder,
            ["FieldReportsReportInfo"] = Resources.FormInfo,
            ["ReportDate"] = Resources.FormDate,
            ["NewReport"] = Resources.NewForm,
            ["DialogCopyReportTitle"] = Resources.DialogCopyFormTitle,
            ["FieldReportEditedBySingular"] = Resources.FormEditedBySingular,
            ["FieldReportEditedByMultiple"] = Resources.FormEditedByMultiple,
            ["FieldReportVisibleByAssigneeNoDraftVisibility"] = Resources.FormVisibleByAssigneeNoDraftVisibility,
            ["FieldReportSubmitReport"] = Resources.FormSubmitForm,
            ["FieldReportReviewers"] = Resources.FormReviewers,
            ["FieldReportSubmitReportCaption"] = Resources.FormSubmitFormCaption,
            ["FieldReportSubmitted"] = Resources.FormSubmitted,
            ["FieldReportDeleteConfirmCaption"] = Resources.FormDeleteConfirmCaption,
            ["FieldReportDeleted"] = Resources.FormDeleted,
            ["FieldReportConfirmArchive"] = Resources.FormConfirmArchive,
            ["FieldReportConfirmArchiveCaption"] = Resources.FormConfirmArchiveCaption,
            ["FieldReportArchived"] = Resources.FormArchived,
            ["PhotoTypeFieldReport"] = Resources.PhotoTypeForm,
            ["EmptyFieldReportsTitle"] = Resources.EmptyFormsTitle,
            ["EmptyFieldReportsCaption"] = Resources.EmptyFormsCaption,
            ["EmptyFieldReportsManageOnlyCaption"] = Resources.EmptyFormsManageOnlyCaption,
            ["ListAllReports"] = Resources.ListAllForms,
            ["FieldReportClosingConfirmation"] = Resources.FormClosingConfirmation,
            ["DialogUnsupportedFieldReportPgFormCaption"] = Resources.DialogUnsupportedFormPgFormCaption,
            ["DialogUnsupportedFieldReportPgFormCreationCaption"] = Resources.DialogUnsupportedFormPgFormCreationCaption,
            ["DialogUnsupportedFieldReportPgFormTitle"] = Resources.DialogUnsupportedFormPgFormTitle,
            ["FieldReportsEmptyStateDescription"] = Resources.FormsEmptyStateDescription,
            ["FieldReportsNoReports"] = Resources.FieldReportsNoForms,
            ["FieldReportExportDrawerTitle"] = Resources.FormExportDrawerTitle,
            ["FieldReportExportPluralDrawerTitle"] = Resources.FormExportPluralDrawerTitle,
            ["FieldReportCopied"] = Resources.FormCopied,
            ["FieldReportExportXlsxMarketingReportDetails"] = Resources.FormExportXlsxMarketingReportDetails,
            ["DialogRecentDraftsCaption"] = Resources.DialogRecentFormDraftsCaption,
            ["DialogCopyReportDescription"] = Resources.DialogCopyFormDescription,
            ["LoadingFieldReport"] = Resources.LoadingForm,

            ["Documents"] = Resources.Files,
            ["CueTextAttachmentSearch"] = Resources.CueTextFileSearch,
            ["DialogAttachmentNotDownloadedTitle"] = Resources.DialogFileNotDownloadedTitle,
            ["DialogAttachmentNotDownloadedCaption"] = Resources.DialogFileNotDownloadedCaption,
            ["DocumentsWithCountFormat"] = Resources.FilesWithCountFormat,
            ["SyncQueueAttachmentsDownloading"] = Resources.SyncQueueFilesDownloading,
            ["OpenDocuments"] = Resources.OpenFiles,
            ["Document"] = Resources.File,
            ["AllDocuments"] = Resources.AllFiles,
            ["DialogDocumentNotFoundCaption"] = Resources.DialogFileNotFoundCaption,
            ["DialogDocumentNotFoundTitle"] = Resources.DialogFileNotFoundTitle,
            ["YourDocumentHasFinishedDownloading"] = Resources.YourFileHasFinishedDownloading,
            ["DocumentsPlaceholderTitle"] = Resources.FilesPlaceholderTitle,
            ["DocumentsPlaceholderCaption"] = Resources.FilesPlaceholderCaption,
            ["UnableToOpenDocument"] = Resources.UnableToOpenFile,
            ["PluralFormTasks2"] = Resources.Issues
        };

        /// <summary>
        /// For example, GetResource("FieldReport") returns the Resources.Form text when the flag is
        /// true and the entry stored under "FieldReport" otherwise; passing false forces the second
        /// path whatever the flag says.
        /// </summary>
        public static string GetResource(string dordetorResourceName, bool? isUnifiedProject = null)
        {
            if (isUnifiedProject ?? CurrentProjectIsUnified)
            {
                // Unified mode consults only the table above, so a name missing from it is never
                // looked up in the resource manager on this path.
                return GGResourcesByDordetorResourceId.Get(dordetorResourceName);
            }

            // ResourceManager.GetString uses the current UI culture and returns null for a name it
            // does not contain.
            return Resources.ResourceManager.GetString(dordetorResourceName);
        }
    }
}
