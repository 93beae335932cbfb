/*
 * Base class for the PDF viewer screen that passes the window and application to ViewForPage,
 * using PdfViewerViewModel as its view model type.
 */
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.Documents.Screens
{
    public class PugPdfViewerBase : ViewForPage<PdfViewerViewModel, PdfViewer>
    {
        public PugPdfViewerBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
}
