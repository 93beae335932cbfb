/*
 * Lets a PDF viewer screen be torn down and rebuilt on the same page. SaveViewState stores the
 * viewer's current page, and Create passes that page, along with the attachment and its project,
 * to a new PugPdfViewer through the injected constructor. Before any save, the page is 0, so the
 * first viewer opens on the first page.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Documents.Screens
{
    public class SuspendablePugPdfViewer : SuspendableScreen<PugPdfViewer>
    {
        private readonly Constructor<PugPdfViewer> pdfViewerConstructor;
        private readonly Document attachment;
        /// <summary>
        /// Holds the last saved page. An out-of-range value is reset to 0 by the viewer's
        /// constructor.
        /// </summary>
        private int pageNumber;

        public SuspendablePugPdfViewer(Document attachment, Constructor<PugPdfViewer> pdfViewerConstructor = null)
        {
            this.attachment = attachment;
            this.pdfViewerConstructor = pdfViewerConstructor;
        }

        public override PugPdfViewer Create(IContainerWindow window)
        {
            return pdfViewerConstructor(_ => new PugPdfViewer(window, attachment.Project, attachment, pageNumber));
        }

        public override void SaveViewState(IScreen view)
        {
            // The view passed in must be a PugPdfViewer, because it is cast directly to read
            // CurrentPage.
            pageNumber = ((PugPdfViewer) view).CurrentPage;
        }
        public override void DestroyView(IScreen view)
        {
        }
    }
}
