/*
 * Holds a snapshot image that arrives asynchronously and offers commands to save it as a PNG file
 * or pass it to a print callback. Both commands are enabled only while Stream is non-null. The
 * constructor sets Stream from the in-flight task, and both commands share that one stream, so
 * each rewinds it before reading. Saving builds a default name from the base and overlay sheets,
 * asks through the dialog delegate, writes the file and closes the preview. ClosePreview clears
 * Stream, which disables both commands again, and raises Close.
 */
using System;
using System.IO;
using System.Printing;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    using Resources = DordeTor.Localization.Resources;

    public class RalnonoSnapshotPreviewViewModel : BaseViewModel
    {
        public readonly string ItemType = Resources.Snapshot;

        [Reactive] public MemoryStream Stream { get; private set; }

        public ReactiveCommand<Unit, Unit> SaveImage { get; }

        public ReactiveCommand<Unit, Unit> Print { get; }

        public event EventHandler Close;

        public RalnonoSnapshotPreviewViewModel(
            Project project,
            Task<MemoryStream> inflightImage,
            Action<Project, MemoryStream, ISheet, ISheet, string, PageOrientation> print,
            ISheet baseSheet,
            ISheet overlaySheet,
            ItemSaveFailed saveFailedDialog = null,
            SaveFileDialog saveFileDialog = null)
        {
            // The continuation is scheduled on the synchronization context that is current when
            // the constructor runs, so Stream is assigned, and its change raised, on that context.
            inflightImage.ContinueWith(completedItem => Stream = completedItem.Result, TaskScheduler.FromCurrentSynchronizationContext());

            // Shared enable condition: false until the image arrives, true once Stream is set, and
            // false again after ClosePreview nulls it.
            var createCond = this.WhenAnyValue(x => x.Stream).Select(x => x != null);

            SaveImage = ReactiveCommandEx.CreateFromTask(createCond, async () =>
            {
                try
                {
                    var defaultFileName = baseSheet.Name;
                    // With no overlay the default name is just the base sheet name; with an
                    // overlay it becomes a comparison name.
                    if (overlaySheet != null)
                    {
                        // For example, base sheet A in version set X and an overlay in version set
                        // Y of the same history gives the Compare text followed by "A X and Y";
                        // sheets from different histories give the Compare text followed by "A and
                        // B", using the overlay's name.
                        if (baseSheet.InSameHistory(overlaySheet))
                        {
                            defaultFileName = $"{Resources.Compare} {baseSheet.Name} {baseSheet.VersionSetName} and {overlaySheet.VersionSetName}";
                        }
                        else
                        {
                            defaultFileName = $"{Resources.Compare} {baseSheet.Name} and {overlaySheet.Name}";
                        }
                    }

                    // The default name is passed through SanitizeFileName with "_" as its second
                    // argument. The out filename is used only when the dialog returns true.
                    var saveItemDialog = saveFileDialog(string.Format(Resources.SaveItem, ItemType), Configuration.SanitizeFileName(defaultFileName, "_"), FileExtension.Png, out var filename);
                    if (saveItemDialog == true)
                    {
                        // Print or an earlier save may have left the position at the end, so the
                        // stream is rewound before writing.
                        Stream.Seek(0, SeekOrigin.Begin);
                        await IoHelpers.SaveStreamToFileAsync(Stream, filename);
                        ClosePreview();
                    }
                }
                catch (Exception e)
                {
                    // Any failure in naming, the dialog or the write is reported as a warning and
                    // shown through the failure dialog, and then the preview closes.
                    e.ReportAsWarning("RALNONO snapshot failed to save");
                    await saveFailedDialog(ItemType);
                    ClosePreview();
                }
            });

            Print = ReactiveCommandEx.Create(createCond, () =>
            {
                Stream.Seek(0, SeekOrigin.Begin);
                // The print callback receives no sheets and a fixed portrait title built from the
                // base sheet name. When print is null, the call is skipped.
                print?.Invoke(project, Stream, null, null, $"RALNONO snapshot of {baseSheet.Name}", PageOrientation.Portrait);
            });
        }

        public void ClosePreview()
        {
            Stream = null;
            Close.Invoke(this, EventArgs.Empty);
        }
    }
}
