/*
 * Prints sheet images through the WPF print dialog. The public Print overloads build or take a
 * header, show the dialog, turn each image (a snapshot's temporary file or an in-memory stream)
 * into a FixedPage laid out with header, uniformly scaled image and footer, gather the pages into
 * a FixedDocument and send it to the chosen queue. Cancelling the dialog only logs; failures
 * inside the dialog-and-print path are wrapped in a PrintingException and reported as a warning
 * instead of reaching the caller. All page measurements are device-independent pixels, 96 per
 * inch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Newtonsoft.Json;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Primitives;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public class PrinterService : IPrinterService
    {
        /// <summary>
        /// Letter size in inches, used only when the print ticket reports no media width or height.
        /// </summary>
        private const double DefaultPaperHeight = 11.0;
        private const double DefaultPaperWidth = 8.5;

        /// <summary>
        /// Localized footer text, read once at construction and placed at the bottom of every page.
        /// </summary>
        private string footer;

        public PrinterService()
        {
            this.footer = Resources.PrintedWithDordeTor;
        }

        #region Public Methods

        /// <summary>
        /// Points are 1/72 inch and WPF units 1/96 inch, so 12 pt gives 12 * 96 / 72 = 16 DIP.
        /// </summary>
        public static double FontSizeInDip(double fontSizeInPoints)
        {
            // 1. Compute 1 inch in Dip
            // 2. Compute 1 inch in Pt
            // 3. Find ratio to use for conversion (calculated by:  X == 1 / FontSizeInDip(1), X == InchToPt(1) / InchToDip(1))
            return fontSizeInPoints * InchToDip(1) / InchToPt(1);
        }
        #endregion

        #region Private Methods

        private static double InchToDip(double inches)
        {
            return inches * 96.0;
        }

        private static double InchToPt(double inches)
        {
            return inches * 72.0;
        }

        /// <summary>
        /// Reports instead of rethrowing, so the public overloads that call it return normally
        /// after a failed print.
        /// </summary>
        private static void CatchPrintingException(Exception ex)
        {
            // A PrintingException from the inner Print already carries the serialized queue
            // details and is reported as is; anything else is wrapped first.
            var printingEx = ex as PrintingException ?? new PrintingException("Printing failed with an unknown exception.", ex);
            printingEx.ReportAsWarning("Printing failed, reporting to bugsnag");
        }

        /// <summary>
        /// Builds "[project] - [sheet - version] - [overlay - version]"; project P with base sheet
        /// A1 in set S and no overlay gives "[P] - [A1 - S]". A sheet part is dropped when the
        /// sheet or its name is null or empty, and the version part when its set name is empty.
        /// </summary>
        private static string BuildHeader(ProjectSummary projectSummary, ISheet baseSheet, ISheet overlaySheet)
        {
            var header = new StringBuilder();

            header.Append('[').Append(projectSummary.Name).Append(']');

            if (!string.IsNullOrEmpty(baseSheet?.Name))
            {
                header.Append(" - [").Append(baseSheet.Name);
                if (!string.IsNullOrEmpty(baseSheet.VersionSetName))
                {
                    header.Append(" - ").Append(baseSheet.VersionSetName).Append(']');
                }
                else
                {
                    header.Append(']');
                }
            }

            if (!string.IsNullOrEmpty(overlaySheet?.Name))
            {
                header.Append(" - [").Append(overlaySheet.Name);
                if (!string.IsNullOrEmpty(overlaySheet.VersionSetName))
                {
                    header.Append(" - ").Append(overlaySheet.VersionSetName).Append(']');
                }
                else
                {
                    header.Append(']');
                }
            }

            return header.ToString();
        }

        /// <summary>
        /// The header is built before the next overload's try block, so an exception while building
        /// it reaches the caller.
        /// </summary>
        public void Print(Snapshot snapshot, Sheet baseSheet, Sheet overlaySheet)
        {
            var header = BuildHeader(snapshot.Project.Summary, baseSheet, overlaySheet);
            Print(snapshot.Project, new[] { snapshot }, header);
        }

        public void Print(Project project, IEnumerable<Snapshot> snapshots, string header)
        {
            try
            {
                var printDialog = new PrintDialog();
                // ShowDialog returns bool?; only an explicit true prints, while false and null
                // both count as cancel.
                if (printDialog.ShowDialog() == true)
                {
                    // Names are materialized so the same array serves this log line and the one
                    // after the job is sent.
                    var sheetNames = snapshots.Select(t => t.Sheet.Name).ToArray();
                    Logger.LogInfo("Building print job for snapshots: " + string.Join(", ", sheetNames));
                    // Deferred query: no page is built until CreateDocumentFromPages enumerates it
                    // inside the inner Print's try, so page-building errors get the queue details
                    // attached.
                    var pageList = snapshots.Select(snapshot => CreatePageFromSnapshot(snapshot, printDialog.PrintTicket, header));

                    Print(project.Summary, sheetNames, pageList, printDialog);
                }
                else
                {
                    Logger.LogInfo("User canceled the print dialog");
                }
            }
            catch (Exception ex)
            {
                CatchPrintingException(ex);
            }
        }

        /// <summary>
        /// Prints one in-memory image in landscape, described by the sheet's name, with no overlay
        /// sheet in the header.
        /// </summary>
        public void Print(Project project, MemoryStream snapshot, ISheet sheet)
        {
            Print(project, snapshot, sheet, null, $"Sheet {sheet.Name}", PageOrientation.Landscape);
        }

        public void Print(Project project, MemoryStream snapshot, ISheet baseSheet, ISheet overlaySheet, string description, PageOrientation pageOrientation)
        {
            var header = BuildHeader(project.Summary, baseSheet, overlaySheet);
            Print(project, new[] { (snapshot, description) }, header, pageOrientation);
        }

        public void Print(Project project, IEnumerable<(MemoryStream Image, string Description)> sheetImages, string header, PageOrientation pageOrientation)
        {
            try
            {
                var printDialog = new PrintDialog();
                // Set before the dialog opens so landscape or portrait is preselected; page layout
                // later reads the possibly user-changed value from the same ticket.
                printDialog.PrintTicket.PageOrientation = pageOrientation;
                if (printDialog.ShowDialog() == true)
                {
                    var sheetNames = sheetImages.Select(t => t.Description).ToArray();
                    Logger.LogInfo("Building print job for: " + string.Join(", ", sheetNames));
                    // Also deferred; each stream is decoded only while the document is being
                    // built.
                    var pageList = sheetImages.Select(sheetImage => CreatePageFromSnapshot(sheetImage.Image, printDialog.PrintTicket, header));

                    Print(project.Summary, sheetNames, pageList, printDialog);
                }
                else
                {
                    Logger.LogInfo("User canceled the print dialog");
                }
            }
            catch (Exception ex)
            {
                CatchPrintingException(ex);
            }
        }

        /// <summary>
        /// Shared final step: builds the document, submits it with the project name as the job
        /// description and logs which queue received it. Unlike the public overloads it rethrows,
        /// as a PrintingException.
        /// </summary>
        private static void Print(ProjectSummary projectSummary, string[] sheets, IEnumerable<FixedPage> pageList, PrintDialog printDialog)
        {
            try
            {
                var document = CreateDocumentFromPages(pageList);
                // The lazy page list is fully enumerated before PrintDocument, so one image that
                // fails to load or lay out stops the whole job before anything is submitted.
                printDialog.PrintDocument(document.DocumentPaginator, projectSummary.Name);

                Logger.LogInfo(
                    $"Print job for: {string.Join(", ", sheets)} ('{printDialog.PrintQueue.CurrentJobSettings.Description}') sent to {printDialog.PrintQueue.FullName} ({printDialog.PrintQueue.QueueDriver.Name} / {printDialog.PrintQueue.QueueStatus})");
            }
            catch (Exception ex)
            {
                // The queue is dumped as JSON for the error report; ReferenceLoopHandling.Ignore
                // skips references back into objects already being serialized, and a serialization
                // failure is folded into the message so the original exception is still thrown.
                string printQueueSerialized;
                try
                {
                    printQueueSerialized = JsonConvert.SerializeObject(printDialog.PrintQueue, Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                catch (Exception serializeException)
                {
                    printQueueSerialized = "Error serializing PrintQueue: " + serializeException;
                }

                // The original exception stays as InnerException; the public overload's catch then
                // reports this as a warning.
                throw new PrintingException("Printing failed with an unknown exception.\n" + printQueueSerialized, ex);
            }
            finally
            {
                // Runs whether printing succeeded or threw, forcing a full garbage collection once
                // the job has been handed off.
                GC.Collect();
            }
        }

        /// <summary>
        /// Each page gets its own PageContent through IAddChild, in enumeration order; an empty
        /// sequence gives an empty document.
        /// </summary>
        private static FixedDocument CreateDocumentFromPages(IEnumerable<FixedPage> pages)
        {
            var fixedDocument = new FixedDocument();

            foreach (var page in pages)
            {
                // Create a page content
                var pageContent = new PageContent();
                // Add it to fixed document
                ((IAddChild)pageContent).AddChild(page);
                // Add the page to the document
                fixedDocument.Pages.Add(pageContent);
            }

            return fixedDocument;
        }

        private FixedPage CreatePageFromSnapshot(MemoryStream sheet, PrintTicket ticket, string header)
        {
            var source = new BitmapImage();
            // StreamSource can only be assigned between BeginInit and EndInit; the stream is not
            // disposed here, so the caller keeps ownership of it.
            source.BeginInit();
            source.StreamSource = sheet;
            source.EndInit();
            return CreatePageFromSnapshot(source, ticket, header);
        }

        /// <summary>
        /// Snapshots are loaded from their temporary image file, not from memory.
        /// </summary>
        private FixedPage CreatePageFromSnapshot(Snapshot sheet, PrintTicket ticket, string header)
        {
            return CreatePageFromSnapshot(ImageLoader.LoadImage(sheet.TempImagePath), ticket, header);
        }

        private FixedPage CreatePageFromSnapshot(ImageSource source, PrintTicket ticket, string header)
        {
            // PageMediaSize width and height are nullable DIP values; a missing one falls back to
            // letter size, 8.5 x 11 in = 816 x 1056 DIP.
            var page = new FixedPage
            {
                Width = ticket.PageMediaSize.Width ?? InchToDip(DefaultPaperWidth),
                Height = ticket.PageMediaSize.Height ?? InchToDip(DefaultPaperHeight)
            };

            // reverse paper dimensions if orientation is landscape
            if (ticket.PageOrientation == PageOrientation.Landscape)
            {
                // The swap treats the media size as given portrait-wise, so a landscape ticket
                // turns 816 x 1056 into 1056 x 816.
                var width = page.Width;
                page.Width = page.Height;
                page.Height = width;
            }

            //UI Components
            var textBlockHeader = new DordeTor.Ui.TextBlock()
            {
                Text = header,
                Type = FontTypes.Title
            };

            var textBlockFooter = new DordeTor.Ui.TextBlock()
            {
                Text = footer,
                Type = FontTypes.Title
            };

            // Font size
            var fontSize = PrinterService.FontSizeInDip(textBlockHeader.FontSize);
            // The title size is treated as points and converted once, and the footer gets the same
            // value so both lines match.
            textBlockHeader.FontSize = fontSize;
            textBlockFooter.FontSize = fontSize;

            // add a bit of extra padding so we account for the stroke everywhere else
            var padding = fontSize + PrinterService.InchToDip(0.5);

            // Padding
            var xPadding = padding;
            // Padding is equal on every side: font size plus half an inch, so a 16 DIP font gives
            // 16 + 48 = 64 DIP.
            var yPadding = padding;

            // Image
            var image = new Image()
            {
                Width = Math.Max(xPadding, page.Width - (xPadding * 2)),
                Height = Math.Max(yPadding, page.Height - (yPadding * 2)),
                Stretch = Stretch.Uniform,
                Source = source
            };

            // Header
            FixedPage.SetLeft(textBlockHeader, xPadding);
            // Centres the header vertically in the top padding band: 64/2 - 16/2 = 24 DIP from the
            // top.
            FixedPage.SetTop(textBlockHeader, (yPadding / 2) - (fontSize / 2));
            FixedPage.SetRight(textBlockHeader, page.Width - xPadding);
            FixedPage.SetBottom(textBlockHeader, yPadding);
            page.Children.Add(textBlockHeader);

            // Image
            FixedPage.SetLeft(image, xPadding);
            // The image box is the page minus padding on both sides, but never smaller than one
            // padding, and Stretch.Uniform keeps the sheet's aspect ratio inside it.
            FixedPage.SetTop(image, yPadding);
            FixedPage.SetRight(image, page.Width - xPadding);
            FixedPage.SetBottom(image, page.Height - yPadding);
            page.Children.Add(image);

            // Footer
            FixedPage.SetLeft(textBlockFooter, xPadding);
            // Mirrors the header in the bottom padding band: with page height 816 and the numbers
            // above, top = 816 - (32 + 8) = 776 DIP.
            FixedPage.SetTop(textBlockFooter, page.Height - ((yPadding / 2) + (fontSize / 2)));
            FixedPage.SetRight(textBlockFooter, page.Width - xPadding);
            FixedPage.SetBottom(textBlockFooter, page.Height);
            page.Children.Add(textBlockFooter);

            // The page is not hosted in any window, so layout is run here to size and place its
            // children before the page is printed.
            var size = new Size(page.Width, page.Height);
            page.Measure(size);
            page.Arrange(new Rect(new Point(), size));
            page.UpdateLayout();

            return page;
        }

        #endregion
    }
}
