/*
 * Renders a sheet's raster tiles with overlay visuals into an encoded image stream, and separately
 * flattens ink strokes onto a snapshot image as PNG. RenderSheet loads a TileDataSource for the
 * sheet and clamps the requested bounds. CreateImage then picks the visible tiles at the zoom
 * level, loads each tile bitmap, and has CombineTilesAndVisuals draw them in a grid anchored at
 * the top-left visible tile, with the visuals moved into that grid's coordinates. CreateImage also
 * rewrites the bounds into the combined image's space, so RenderSheet shifts the visual by the
 * negated bounds before rasterising. NormalizeBounds is the clamping step used at each stage.
 */
namespace DordeTor.Feature.Records.SheetView
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;

    using Controls.Annotations;

    using Library;
    using Library.Exceptions;
    using Library.Feature.Records.SheetView.Raster;
    using Library.Feature.Records.Sheets;
    using Library.Primitives;

    using Utils;

    using DordeTor.Utils;

    public static class SheetPrinting
    {
        #region Constants

        /// <summary>
        /// At 96 DPI one device-independent unit is one pixel, so the bitmap's pixel size equals
        /// the width and height of the bounds.
        /// </summary>
        private const int desiredDpi = 96;
        #endregion

        #region Methods

        /// <summary>
        /// Returns a stream rewound to position 0 that the caller must dispose, or null after
        /// reporting a warning when the tile package is invalid. A default renderBounds renders the
        /// whole sheet.
        /// </summary>
        public static MemoryStream RenderSheet(ISheet sheet, IEnumerable<ISheetVisual> sheetVisuals, ImageFormat imageFormat = ImageFormat.Png, RectangleD renderBounds = default, int zoomLevel = 1, double scale = 0.2)
        {
            try
            {
                using TileDataSource tiles = TileDataSource.Load(sheet.Uid, sheet.TilePath);

                // A default rectangle means no crop was asked for, so the full PugSize is used.
                // Any other rectangle is clamped to fit inside the sheet.
                if (renderBounds.Equals(default))
                {
                    renderBounds = new RectangleD(sheet.PugSize.Width, sheet.PugSize.Height);
                }
                else
                {
                    NormalizeBounds(new SizeD(sheet.PugSize.Width, sheet.PugSize.Height), ref renderBounds);
                }

                // renderBounds is passed by ref and comes back expressed in the combined tile
                // image's coordinates, not in sheet coordinates.
                DrawingVisual drawingVisual = CreateImage(tiles, zoomLevel, scale, sheetVisuals, ref renderBounds);

                // A negative offset moves the top-left of the bounds to the bitmap origin. For
                // bounds with X = 76, the visual is drawn 76 units further left.
                drawingVisual.Offset = new Vector(-renderBounds.Left, -renderBounds.Top);

                // Ceiling keeps a partial last pixel, so a width of 100.2 gives a 101-pixel bitmap
                // instead of losing a column.
                RenderTargetBitmap renderer = new RenderTargetBitmap(
                    (int)Math.Ceiling(renderBounds.Width),
                    (int)Math.Ceiling(renderBounds.Height),
                    desiredDpi,
                    desiredDpi,
                    PixelFormats.Default);
                renderer.Render(drawingVisual);
                renderer.Freeze();

                MemoryStream stream = new MemoryStream();

                BitmapEncoder encoder;

                switch (imageFormat)
                {
                    case ImageFormat.Bmp:
                        encoder = new BmpBitmapEncoder();
                        break;
                    case ImageFormat.Jpg:
                        encoder = new JpegBitmapEncoder();
                        break;
                    // Any format value not listed falls through to PNG.
                    default:
                    case ImageFormat.Png:
                        encoder = new PngBitmapEncoder();
                        break;
                }

                encoder.Frames.Add(BitmapFrame.Create(renderer));
                encoder.Save(stream);

                // The encoder leaves the position at the end, so the stream is rewound for the
                // caller to read.
                stream.Seek(0, SeekOrigin.Begin);

                return stream;
            }
            catch (InvalidPugException ex)
            {
                // Tags the exception with the owning project before reporting it. The caller gets
                // null instead of an exception.
                ex.ProjectUid = sheet.Project.Uid;
                ex.ReportAsWarning(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Clamps again against the tile source's ImageSize, which is not necessarily the same as
        /// PugSize. First() throws InvalidOperationException when no tile is visible.
        /// </summary>
        private static DrawingVisual CreateImage(TileDataSource tileDataSource, int zoomLevel, double scale, IEnumerable<ISheetVisual> sheetVisuals, ref RectangleD renderBounds)
        {
            NormalizeBounds(tileDataSource.ImageSize, ref renderBounds);

            Tile[] tiles = tileDataSource.VisibleTiles(renderBounds, zoomLevel).OrderBy(x => x.Row).ThenBy(x => x.Column).ToArray();

            double tileWidth = tileDataSource.TileSize.Width;
            double tileHeight = tileDataSource.TileSize.Height;

            // Sorting by row and then column makes the first tile the one in the lowest row. With
            // column 2 and 512-unit tiles, xOffset is 1024.
            double xOffset = tiles.First().Column * tileWidth;
            double yOffset = tiles.First().Row * tileHeight;

            int columnCount = tiles.Select(t => t.Column).Distinct().Count();
            int rowCount = tiles.Select(t => t.Row).Distinct().Count();
            // The result covers every distinct row and column present. For example, 3 columns of
            // 512-unit tiles give a width of 1536.
            SizeD resultImageSize = new SizeD(Math.Max(1, columnCount) * tileWidth, Math.Max(1, rowCount) * tileHeight);

            // Each tile is loaded eagerly. A tile whose stream can't be fetched becomes a blank
            // bitmap, and ToDictionary throws if the same Tile appears twice.
            Dictionary<Tile, BitmapSource> bitmapSourcesByTile = tiles.ToDictionary(x => x, y => GetFixedTileBitmap(tileDataSource, false, y));

            DrawingVisual result = CombineTilesAndVisuals(
                resultImageSize,
                tileDataSource.TileSize,
                bitmapSourcesByTile,
                xOffset,
                yOffset,
                sheetVisuals,
                scale);

            // move visible area to remove extra area
            renderBounds.X -= xOffset;
            renderBounds.Y -= yOffset;

            // Clamps the shifted bounds to the drawing actually produced. Sheet bounds with X =
            // 1100 and xOffset = 1024 become X = 76 before this clamp.
            NormalizeBounds(result.Drawing.Bounds.Size.ToSizeD(), ref renderBounds);

            return result;
        }

        /// <summary>
        /// With useEmptyTile true the lookup is skipped. Otherwise a fetched tile is resized to
        /// TileSize so that every grid cell has the same size, and a failed fetch yields an empty
        /// bitmap of that size.
        /// </summary>
        private static BitmapSource GetFixedTileBitmap(TileDataSource tileSource, bool useEmptyTile, Tile tile)
        {
            if (!useEmptyTile && tileSource.TryGetTileImageStream(tile.Level, tile.Column, tile.Row, out Stream rawTileData))
            {
                BitmapSource tileImage = ImageLoader.LoadImageFromStream(rawTileData);
                return ImageService.FixImageSize(tileImage, tileSource.TileSize);
            }

            return ImageService.EmptyBitmapSource(tileSource.TileSize);
        }

        /// <summary>
        /// Tiles are placed relative to the smallest row and column in the dictionary. Visuals use
        /// their own Left/Top minus the offsets, so both layers share one origin.
        /// </summary>
        private static DrawingVisual CombineTilesAndVisuals(SizeD imageSize, SizeD tileSize, Dictionary<Tile, BitmapSource> bitmapSourcesByTile, double xOffset, double yOffset, IEnumerable<ISheetVisual> sheetVisuals, double scale = 1)
        {
            int startRow = bitmapSourcesByTile.Count > 0 ? bitmapSourcesByTile.Min(x => x.Key.Row) : 0;
            int startColumn = bitmapSourcesByTile.Count > 0 ? bitmapSourcesByTile.Min(x => x.Key.Column) : 0;

            RectangleD renderBounds = new RectangleD(new PointD(0, 0), imageSize);
            DrawingVisual drawingVisual = new DrawingVisual();

            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                // The clip cuts off anything drawn beyond imageSize. The white fill shows wherever
                // no tile is drawn.
                drawingContext.PushClip(new RectangleGeometry(renderBounds.ToRect()));
                drawingContext.DrawRectangle(Brushes.White, null, renderBounds.ToRect());

                foreach (KeyValuePair<Tile, BitmapSource> tile in bitmapSourcesByTile)
                {
                    // For column 3 with start column 2 and 512-unit tiles, x = 512.
                    double x = (tile.Key.Column - startColumn) * tileSize.Width;
                    double y = (tile.Key.Row - startRow) * tileSize.Height;

                    // Uses the bitmap's own size, which GetFixedTileBitmap has already fitted to
                    // TileSize.
                    Rect destRect = new Rect(x, y, tile.Value.Width, tile.Value.Height);
                    drawingContext.DrawImage(tile.Value, destRect);
                }

                foreach (ISheetVisual visual in sheetVisuals)
                {
                    visual.SetScale(scale, true);
                    // Visual coordinates are in full-sheet space, so subtracting the tile offsets
                    // moves them into the grid's local space.
                    drawingContext.PushTransform(new TranslateTransform(visual.Left - xOffset, visual.Top - yOffset));
                    visual.Render(drawingContext, false);
                    // Popping after each visual keeps the translations from adding up across
                    // visuals.
                    drawingContext.Pop();
                }

                drawingContext.Close();
            }

            return drawingVisual;
        }

        /// <summary>
        /// Shrinks the crop to fit first and then slides it inside. Because of that order, sliding
        /// can't push X or Y below 0. Example: outer width 1000, X = 800, W = 400 gives Right =
        /// 1200, so X becomes 600.
        /// </summary>
        public static void NormalizeBounds(SizeD outerImageSize, ref RectangleD cropArea)
        {
            if (cropArea.Width > outerImageSize.Width)
            {
                cropArea.Width = outerImageSize.Width;
            }

            if (cropArea.Height > outerImageSize.Height)
            {
                cropArea.Height = outerImageSize.Height;
            }

            if (cropArea.X < 0)
            {
                cropArea.X = 0;
            }
            else if (cropArea.Right > outerImageSize.Width)
            {
                cropArea.X -= (cropArea.Right - outerImageSize.Width);
            }

            if (cropArea.Y < 0)
            {
                cropArea.Y = 0;
            }
            else if (cropArea.Bottom > outerImageSize.Height)
            {
                cropArea.Y -= (cropArea.Bottom - outerImageSize.Height);
            }
        }

        /// <summary>
        /// Draws the image at its own size, adds the canvas strokes on top, and returns a rewound
        /// PNG stream. The int casts truncate, so an 800.7-wide image gives an 800-pixel bitmap.
        /// </summary>
        public static MemoryStream RenderAnnotationsOnSnapshot(ImageSource image, InkCanvas markupCanvas)
        {
            DrawingVisual drawingVisual = new DrawingVisual();
            // The context is closed before Render is called, so the strokes drawn into it are part
            // of the visual that gets rasterised.
            DrawingContext drawingContext = drawingVisual.RenderOpen();
            drawingContext.DrawImage(image, new Rect(0, 0, image.Width, image.Height));

            // Strokes are read through the canvas's Dispatcher, so the InkCanvas is only accessed
            // on its own thread. ToArray takes a snapshot for drawing on the calling thread.
            System.Windows.Ink.Stroke[] strokes = markupCanvas.Dispatcher.Invoke(() => markupCanvas.Strokes.ToArray(), DispatcherPriority.Background);
            foreach (System.Windows.Ink.Stroke stroke in strokes)
            {
                stroke.Draw(drawingContext);
            }

            drawingContext.Close();

            RenderTargetBitmap renderer = new RenderTargetBitmap(
                    (int)image.Width,
                    (int)image.Height,
                    desiredDpi,
                    desiredDpi,
                    PixelFormats.Default);
            renderer.Render(drawingVisual);
            renderer.Freeze();

            MemoryStream stream = new MemoryStream();
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(renderer));
            encoder.Save(stream);

            stream.Seek(0, SeekOrigin.Begin);

            return stream;
        }

        #endregion
    }
}
