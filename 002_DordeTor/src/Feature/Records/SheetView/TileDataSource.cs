/*
 * Serves sheet tiles from a pug package at two zoom levels, mapping tile level 0 to the 50 zoom
 * and level 1 to the 100 zoom. Load reads the package entries into two ZoomInfo grids and sizes
 * each grid from the highest row and column it sees. It then decodes the top-left zoom-100 tile to
 * learn the tile pixel size and derives the full image size from it. The reader is kept so tile
 * streams and names can be looked up on demand, and Dispose releases it.
 */
namespace DordeTor.Feature.Records.SheetView
{
    using System;
    using System.IO;

    using Library;
    using Library.Exceptions;
    using Library.Feature.Records.SheetView.Raster;

    using Utils;

    using DordeTor.Utils;
    using DordeTor.Utils.Loggers;

    public class TileDataSource : MultiScaleTileSource, IDisposable
    {
        #region Fields

        private ZoomInfo zoom50;
        private ZoomInfo zoom100;
        /// <summary>
        /// Set by an object initializer in Load rather than by the constructor, because the reader
        /// is only known there.
        /// </summary>
        private IPugReader pugReader;

        #endregion

        #region Constructors

        private TileDataSource(
            string imageIdentifier, int imageWidth, int imageHeight, int tileWidth, int tileHeight,
            ZoomInfo zoom50, ZoomInfo zoom100) : base(imageIdentifier, imageWidth, imageHeight, tileWidth, tileHeight)
        {
            this.zoom50 = zoom50;
            this.zoom100 = zoom100;
        }

        public static TileDataSource Load(string imageIdentifier, string tilePath)
        {
            // The opened reader is handed to the returned source, which disposes it in Dispose.
            PugReader reader = PugReader.Open(tilePath);
            return Load(imageIdentifier, reader);
        }

        public static TileDataSource Load(string imageIdentifier, IPugReader reader)
        {
            try
            {
                ZoomInfo zoom50 = new ZoomInfo();
                ZoomInfo zoom100 = new ZoomInfo();

                // Entries whose zoom level is 100 go to zoom100; every other entry goes to zoom50.
                foreach (Utils.ParsedPugFile pug in TileDataSourceEx.ParsePug(reader, new[] { 50, 100 }, true))
                {
                    ZoomInfo currentZoom = pug.ZoomLevel == 100 ? zoom100 : zoom50;

                    // Grows the grid to the highest index plus one, so tiles in rows 0 to 3 give
                    // Rows = 4.
                    if (currentZoom.Rows <= pug.Row)
                    {
                        currentZoom.Rows = pug.Row + 1;
                    }

                    if (currentZoom.Columns <= pug.Column)
                    {
                        currentZoom.Columns = pug.Column + 1;
                    }

                    currentZoom.TileList.Add(new ZoomInfoTile(pug.PugFile, pug.Column, pug.Row));
                }

                // Runs after every tile has been added and before the first indexer lookup at
                // zoom100[0, 0].
                zoom50.Index();
                zoom100.Index();

                int imageWidth;
                int imageHeight;

                // The indexer takes the row first, so [0, 0] is the top-left tile. Its pixel size
                // is taken as the size of every tile.
                using (Stream imageStream = reader.GetFile(zoom100[0, 0].File))
                {
                    try
                    {
                        System.Windows.Media.Imaging.BitmapSource image = ImageLoader.LoadImageFromStream(imageStream);
                        imageWidth = (int)image.Width;
                        imageHeight = (int)image.Height;
                    }
                    catch (Exception ex)
                    {
                        // Falls back to 512 by 512 tiles. With 4 columns and 3 rows, the image
                        // would then be 2048 by 1536.
                        imageWidth = 512;
                        imageHeight = 512;
                        ex.ReportAsWarning($"Failed to load thumbnail {zoom100[0, 0].File}. Assuming 512x512");
                    }
                }

                // Note that imageWidth is passed as the tile width and imageHeight as the tile
                // height.
                return new TileDataSource(imageIdentifier, imageWidth * zoom100.Columns, imageHeight * zoom100.Rows, imageWidth, imageHeight, zoom50, zoom100)
                {
                    pugReader = reader
                };
            }
            catch (IndexOutOfRangeException ex)
            {
                // RenderSheet catches this exception type and reports it as a warning instead of
                // failing.
                throw new InvalidPugException(imageIdentifier, ex);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Position X is the column and Y the row; the indexer takes the row first. Any other level
        /// logs a warning, and any lookup error is logged. Both cases return false with a null
        /// stream.
        /// </summary>
        public override bool TryGetTileImageStream(int tileLevel, int tilePositionX, int tilePositionY, out Stream stream)
        {
            try
            {
                if (tileLevel == 0)
                {
                    stream = this.pugReader.GetFile(this.zoom50[tilePositionY, tilePositionX].File);
                    return true;
                }

                if (tileLevel == 1)
                {
                    stream = this.pugReader.GetFile(this.zoom100[tilePositionY, tilePositionX].File);
                    return true;
                }

                Logger.LogWarning(nameof(tileLevel), $"{nameof(tileLevel)} can't be {tileLevel}");
            }
            catch (Exception e)
            {
                Logger.LogError("Failed to get tile image stream: " + e.Message);
            }

            stream = null;
            return false;
        }

        /// <summary>
        /// Uses the same level and position mapping, returning the tile file's name. It gives an
        /// empty string and false on failure.
        /// </summary>
        public override bool TryGetTileName(int tileLevel, int tilePositionX, int tilePositionY, out string tileName)
        {
            try
            {
                if (tileLevel == 0)
                {
                    tileName = this.zoom50[tilePositionY, tilePositionX].File.Name;
                    return true;
                }

                if (tileLevel == 1)
                {
                    tileName = this.zoom100[tilePositionY, tilePositionX].File.Name;
                    return true;
                }

                Logger.LogWarning(nameof(tileLevel), $"{nameof(tileLevel)} can't be {tileLevel}");
            }
            catch (Exception e)
            {
                Logger.LogError("Failed to get tile name: " + e.Message);
            }

            tileName = string.Empty;
            return false;
        }

        /// <summary>
        /// Null-safe, so disposing a source whose reader was never set does nothing.
        /// </summary>
        public void Dispose()
        {
            this.pugReader?.Dispose();
        }
        #endregion
    }
}
