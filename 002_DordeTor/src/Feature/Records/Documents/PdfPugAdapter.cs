/*
 * Renders one PDF page into an archive of PNG tiles, a pug file, and serves those tiles through
 * IPugReader. The constructor loads the page and fixes the render Size. It then makes up to two
 * passes that either open an existing archive or generate one, and it deletes a file that fails to
 * open as invalid. Tiles cover the page at 50% and 100% of Size. Dispose releases the reader, page
 * and document, and then deletes the archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Patagames.Pdf;
using Patagames.Pdf.Enums;
using Patagames.Pdf.Net;
using Patagames.Pdf.Net.Exceptions;
using DordeTor.Library;
using DordeTor.Library.Feature.Records.SheetView.Raster;

namespace DordeTor.Feature.Records.Documents
{
    public class PdfPugAdapter : IPugReader
    {
        private const int TileWidth = 512;
        private const int TileHeight = 512;
        /// <summary>
        /// Points are 1/72 inch and screen pixels are 1/96 inch, so a 612 point width becomes 612 *
        /// 96 / 72 = 816 pixels.
        /// </summary>
        private const double InchesPerPoint = 1.0 / 72;
        private const double InchesPerPixel = 1.0 / 96;
        /// <summary>
        /// Each edge under this value gets its own scale factor, and the larger factor is applied
        /// to both edges, so the shorter edge reaches this value; when both edges are at or above
        /// it, no scaling happens.
        /// </summary>
        private const double MinimumLongestEdge = 4000;

        private readonly PugReader pugReader;
        private readonly PdfDocument document;
        private readonly PdfPage page;

        /// <summary>
        /// Holds the entries read from the opened archive, and stays empty if no archive could be
        /// opened.
        /// </summary>
        public List<PugFileEntry> Index { get; }

        public Size Size { get; private set; }
        private string PugPath { get; }

        public PdfPugAdapter(string pdfPath, int pageNumber)
        {
            Index = new List<PugFileEntry>();
            // A random subfolder of the temp directory gives each adapter its own archive path, so
            // two adapters for the same PDF do not share a file.
            PugPath = Path.Combine(
                Configuration.TempDirectory, Path.GetRandomFileName(), Path.GetFileName(pdfPath) + ".pug");
            Directory.CreateDirectory(Path.GetDirectoryName(PugPath));

            document = PdfDocument.Load(pdfPath);
            page = document.Pages[pageNumber];
            Size = GetGenerateSize(page.Width, page.Height);

            // The first pass opens an existing archive or generates one, and the second pass opens
            // what was generated. If the archive is invalid on the second pass, it is deleted and
            // generated again, but the loop then ends with pugReader still null.
            for (int i = 0; i < 2; i++)
            {
                if (File.Exists(PugPath))
                {
                    try
                    {
                        pugReader = PugReader.Open(PugPath);
                        Index.Clear();
                        Index.AddRange(pugReader.Index);
                    }
                    catch (InvalidPugException)
                    {
                        pugReader?.Dispose();
                        pugReader = null;
                        File.Delete(PugPath);
                    }
                }
                if (pugReader != null) break;

                try
                {
                    GeneratePug();
                }
                catch (NoLicenseException)
                {
                    // Generation stops at NoLicenseException, which leaves the adapter without a
                    // reader and with an empty Index.
                    break;
                }
            }
        }

        /// <summary>
        /// A US Letter page of 612 x 792 points is 816 x 1056 pixels. The width factor 4000 / 816 ≈
        /// 4.90 beats the height factor 3.79, so after truncation to whole pixels the result is
        /// 4000 x 5176.
        /// </summary>
        public static Size GetGenerateSize(double widthPts, double heightPts)
        {
            var width = widthPts * InchesPerPoint / InchesPerPixel;
            var height = heightPts * InchesPerPoint / InchesPerPixel;

            double scaleWidth = 1, scaleHeight = 1;
            if (width < MinimumLongestEdge)
            {
                scaleWidth = MinimumLongestEdge / width;
            }

            if (height < MinimumLongestEdge)
            {
                scaleHeight = MinimumLongestEdge / height;
            }

            width = (int)(width * Math.Max(scaleWidth, scaleHeight));
            height = (int)(height * Math.Max(scaleWidth, scaleHeight));

            return new Size(width, height);
        }

        /// <summary>
        /// Releases the reader before the page and the document, and then deletes the archive file.
        /// </summary>
        public void Dispose()
        {
            pugReader?.Dispose();
            page?.Dispose();
            document?.Dispose();
            IoHelpers.SafeDeleteFile(PugPath, true);
        }

        /// <summary>
        /// Reads one tile through the reader opened in the constructor; the entry comes from Index.
        /// </summary>
        public MemoryStream GetFile(PugFileEntry entry)
        {
            return pugReader.GetFile(entry);
        }

        /// <summary>
        /// Writes tiles named Pdf_{resolution}_{column}_{row}.png. Each pass renders the page row
        /// by row into a full-width strip up to 512 pixels tall, then cuts that strip into tiles up
        /// to 512 pixels wide. For a Size of 4000 x 5176 at 50%, the page is 2000 x 2588, which
        /// gives 6 rows (the last one 28 pixels high) and 4 columns (the last one 464 pixels wide).
        /// </summary>
        private void GeneratePug()
        {
            using (var pugWriter = new PugWriter(PugPath))
            {
                int[] resolutions = {50, 100};
                foreach (int resolution in resolutions)
                {
                    double widthPx = (int)(Size.Width * resolution / 100);
                    double heightPx = (int)(Size.Height * resolution / 100);

                    for (int i = 0, yPos = 0; yPos < heightPx; i += 1, yPos += TileHeight)
                    {
                        double scale = resolution / 100.0;

                        int segmentWidth = (int)widthPx;
                        int segmentHeight = Math.Min((int)heightPx - yPos, TileHeight);

                        using (var pdfBitmap
                               = new PdfBitmap(segmentWidth, segmentHeight, true))
                        {
                            // Painting the strip white first gives any area the page leaves
                            // unpainted a white background instead of transparency.
                            pdfBitmap.FillRect(0, 0, segmentWidth, segmentHeight, FS_COLOR.White);
                            // The whole scaled page is rendered at a vertical offset of -yPos, so
                            // only the current row lands inside the strip.
                            page.RenderEx(pdfBitmap, 0, -yPos,
                                (int)(Size.Width * scale), (int)(Size.Height * scale),
                                PageRotate.Normal, RenderFlags.FPDF_LCD_TEXT);

                            // This loop runs exactly once with j equal to i, so j is the row index
                            // and j - i is always 0.
                            for (int j = i; j < i + 1; j++)
                            {
                                for (int xPos = 0, x = 0; xPos < widthPx; xPos += TileWidth, x++)
                                {
                                    var fileName = $"Pdf_{resolution}_{x}_{j}.png";

                                    // These are the width and height remaining from this tile's
                                    // corner; the Min calls below clip the edge tiles, so the last
                                    // column is narrower and the last row shorter.
                                    segmentWidth = (int)(Size.Width * scale) - xPos;
                                    segmentHeight = (int)(Size.Height * scale) - j * TileHeight;
                                    int subWidth = Math.Min(segmentWidth, TileWidth);
                                    int subHeight = Math.Min(segmentHeight, TileHeight);
                                    var flippedBitmap =
                                        new WriteableBitmap(subWidth, subHeight, 96, 96,
                                            PixelFormats.Bgra32, null);
                                    // Copies the tile's rectangle, starting at xPos in the strip,
                                    // out of the strip's pixel buffer into the new bitmap.
                                    flippedBitmap.WritePixels(
                                        new Int32Rect(xPos, (j - i) * TileHeight, subWidth, subHeight),
                                        pdfBitmap.Buffer, pdfBitmap.Stride * pdfBitmap.Height, pdfBitmap.Stride,
                                        0, 0);
                                    var encoder = new PngBitmapEncoder();
                                    encoder.Frames.Add(BitmapFrame.Create(flippedBitmap));

                                    using (var imageStream = new MemoryStream())
                                    {
                                        encoder.Save(imageStream);
                                        // Each tile is stored as encoded PNG bytes under its file
                                        // name.
                                        pugWriter.AddFile(fileName, imageStream.ToArray());
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
