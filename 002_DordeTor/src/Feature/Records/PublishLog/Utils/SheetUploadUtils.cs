/*
 * Shared upload flow for PDF sheets: UploadSheets reopens the file picker until the user cancels
 * or a batch is processed successfully. ProcessSheets checks permission, passes the files to
 * FilePickerUtils, or shows a permissions warning and returns false.
 */
using DordeTor.Dialogs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using System.Threading.Tasks;

namespace DordeTor.Feature.Records.PublishLog.Utils
{
    public static class SheetUploadUtils
    {
        public static async Task UploadSheets(bool canUpload, Project currentProject, DordeTorEvents events, ApplicationArea area)
        {
            // canUpload never changes inside the loop, so false returns at once, and true loops
            // until a break.
            while (canUpload)
            {
                var files = FilePickerUtils.PickFiles(AcceptedFileTypes.Pdf, true);

                // A null result means the picker was cancelled; a false processing result reopens
                // the picker for another selection.
                if (files == null ||
                    await ProcessSheets(files, canUpload, currentProject, events, area))
                    break;
            }
        }

        public static async Task<bool> ProcessSheets(string[] sheetPaths, bool canUpload, Project currentProject, DordeTorEvents events, ApplicationArea area)
        {
            if (canUpload)
            {
                return await FilePickerUtils.ProcessSheetFiles(currentProject, events, sheetPaths, area);
            }

            await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Sheets);
            return false;
        }
    }
}
