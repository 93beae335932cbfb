/*
 * Holds a PDF's disk path, a read-only flag and a URL derived from that path for a viewer to bind
 * to.
 */
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    /// <summary>
    /// Pdf Viewer For FR Edit Screen
    /// </summary>
    public class PdfViewerViewModel : BaseViewModel
    {
        [Reactive]
        public string PdfLocalUrl { get; set; }

        [Reactive]
        public string PdfPath { get; set; }

        [Reactive]
        public bool IsReadOnly { get; set; }

        public PdfViewerViewModel(string pdfDiskPath, bool isReadOnly = false)
        {
            PdfPath = pdfDiskPath;
            IsReadOnly = isReadOnly;
            // The URL is computed once here, so later changes to PdfPath do not update it.
            PdfLocalUrl = Configuration.DataRoute.GetUrl(pdfDiskPath);
        }
    }
}
