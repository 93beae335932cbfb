/*
 * Combines a base image and an overlay image with equal tile sizes into one index space of stacked
 * tiles for the zoomable canvas. Initalize walks levels 0 and 1 and lays out the larger of the two
 * grids. For each cell it records which source has a tile there, and it maps each source's own
 * tile index back to that cell. Query and VisibleTiles find the visible tiles in both sources and
 * translate them through those maps. The indexer builds a view that pairs the base and overlay
 * bitmaps, filling a missing layer with a blank tile and loading uncached ones in the background.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Imaging;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using DordeTor.Feature.Records.SheetView.Utils;
using Point = System.Windows.Point;

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    /// <summary>
    /// Pairs a tile source with its sheet dimensions; disposing it disposes the tile source.
    /// </summary>
    public class StackedImage : IDisposable
    {
        public TileDataSource Tiles { get; set; }
        public double SheetWidth { get; set; }
        public double SheetHeight { get; set; }

        public StackedImage(TileDataSource tiles, double width, double height)
        {
            Tiles = tiles;
            SheetWidth = width;
            SheetHeight = height;
        }

        public void Dispose()
        {
            Tiles?.Dispose();
        }
    }

    public class StackedImageSpatialItemSource : ImageSpatialItemSourceBase, ZoomableCanvas.ZoomableCanvas.ISpatialItemsSource, IDisposable
    {
        public SheetOverlayMode OverlayMode { get; set; }
        public StackedImage BaseImage => baseImage;
        public StackedImage OverlayImage => overlayImage;
        /// <summary>
        /// Rendering is driven by the base image's tile source even at cells where only the overlay
        /// has tiles.
        /// </summary>
        public override MultiScaleTileSource RenderTileSource => BaseImage.Tiles;
        private readonly StackedImage baseImage;
        private readonly StackedImage overlayImage;
        /// <summary>
        /// Stacked index to cell; only Initalize writes it.
        /// </summary>
        private Dictionary<int, StackedTile> indexToTileInfo = new Dictionary<int, StackedTile>();
        /// <summary>
        /// Maps a base-source tile index to its stacked cell, so base tiles found by Query can be
        /// translated.
        /// </summary>
        private Dictionary<int, StackedTile> baseTileIndexToIndex = new Dictionary<int, StackedTile>();
        /// <summary>
        /// Maps an overlay-source tile index to its stacked cell, the overlay counterpart of the
        /// map above.
        /// </summary>
        private Dictionary<int, StackedTile> overlayTileIndexToIndex = new Dictionary<int, StackedTile>();

        private readonly StackedImage[] images;
        private int count;
        public event EventHandler ExtentChanged;
        public event EventHandler QueryInvalidated;
        /// <summary>
        /// Blank bitmap at the shared tile size, used for a layer that has no tile at a cell.
        /// </summary>
        private BitmapSource EmptyTile { get; }
        public override int Count => count;
        public SizeD TileSize { get; }

        public StackedImageSpatialItemSource(StackedImage baseImage, StackedImage overlayImage,
            SheetOverlayMode overlayMode = SheetOverlayMode.None)
        {
            if (baseImage == null)
            {
                throw new ArgumentNullException(nameof(baseImage));
            }

            if (overlayImage == null)
            {
                throw new ArgumentNullException(nameof(overlayImage));
            }

            // Stacked cells assume both layers line up tile for tile, so differing tile sizes are
            // rejected, with both identifiers and sizes in the message.
            if (baseImage.Tiles.TileSize != overlayImage.Tiles.TileSize)
            {
                throw new ArgumentException(
                    $"Tiles must be of the same size. " +
                    $"base ({baseImage.Tiles.ImageIdentifier} w: {baseImage.Tiles.TileSize.Width} h: {baseImage.Tiles.TileSize.Height}) != " +
                    $"overlay ({overlayImage.Tiles.ImageIdentifier} w: {overlayImage.Tiles.TileSize.Width} h: {overlayImage.Tiles.TileSize.Height})");
            }

            this.baseImage = baseImage;
            this.overlayImage = overlayImage;
            OverlayMode = overlayMode;
            TileSize = baseImage.Tiles.TileSize;

            images = new[] { baseImage, overlayImage };
            EmptyTile = ImageService.EmptyBitmapSource(OverlayImage.Tiles.TileSize);
            Initalize();
        }

        /// <summary>
        /// Numbers cells by level, then row, then column. Example: level 0 is 1x1 in both, giving
        /// index 0. At level 1 base has 2 rows and 3 columns and overlay 3 rows and 2 columns, so
        /// the grid is 3x3 with indices 1 to 9. Row 2, columns 0 and 1 hold only overlay; rows 0
        /// and 1, column 2 hold only base; row 2, column 2 holds neither. Count ends at 10.
        /// </summary>
        private void Initalize()
        {
            int count = 0;
            // Only levels 0 and 1 are laid out, so the dictionary lookups in Query and
            // VisibleTiles find entries only for tiles at those levels.
            for (int level = 0; level <= 1; level++)
            {
                int baseRows = baseImage.Tiles.RowsAtLevel(level);
                int baseColumns = baseImage.Tiles.ColumnsAtLevel(level);
                int overlayRows = overlayImage.Tiles.RowsAtLevel(level);
                int overlayColumns = overlayImage.Tiles.ColumnsAtLevel(level);

                for (int row = 0; row < Math.Max(baseRows, overlayRows); row++)
                {
                    for (int column = 0; column < Math.Max(baseColumns, overlayColumns); column++)
                    {
                        var stackedTile = new StackedTile()
                        {
                            StackedIndex = count,
                            Row = row,
                            Column = column,
                            Level = level,
                        };
                        indexToTileInfo[count] = stackedTile;

                        // A cell outside one source's grid leaves that side's index null, which
                        // GetTileFromIndex and the IfPresent properties use to detect a missing
                        // layer.
                        if (row < baseRows && column < baseColumns)
                        {
                            var baseIndex = BaseImage.Tiles.GetTileIndex(level, row, column);
                            stackedTile.BaseTileIndex = baseIndex;
                            stackedTile.BaseTile = new Tile(baseImage.Tiles.ImageIdentifier, level, column, row);
                            baseTileIndexToIndex[baseIndex] = stackedTile;
                        }

                        if (row < overlayRows && column < overlayColumns)
                        {
                            var overlayIndex = OverlayImage.Tiles.GetTileIndex(level, row, column);
                            stackedTile.OverlayTileIndex = overlayIndex;
                            stackedTile.OverlayTile = new Tile(overlayImage.Tiles.ImageIdentifier, level, column, row);
                            overlayTileIndexToIndex[overlayIndex] = stackedTile;
                        }

                        count++;
                    }
                }
            }

            this.count = count;
        }

        public override object this[int i]
        {
            get => GetTileFromIndex(i);
        }

        /// <summary>
        /// Extent is the level-1 grid in tile units: 3x3 cells of 256-pixel tiles give 768 by 768.
        /// </summary>
        public override Rect Extent => new Rect(
            0, 0,
            TileSize.Width * Math.Max(BaseImage.Tiles.ColumnsAtLevel(1), OverlayImage.Tiles.ColumnsAtLevel(1)),
            TileSize.Height * Math.Max(BaseImage.Tiles.RowsAtLevel(1), OverlayImage.Tiles.RowsAtLevel(1)));
        
        /// <summary>
        /// Each layer resolves to a cached bitmap or, where the source has no tile at this cell, to
        /// EmptyTile, which counts as available. When both layers are ready a finished view is
        /// returned. Otherwise the view is returned at once with the ready layer assigned and the
        /// other set by a background load callback.
        /// </summary>
        internal override VisualTile GetTileFromIndex(int i)
        {
            var tileInfo = indexToTileInfo[i];
            Tile bTile;
            BitmapSource bitmap;
            bool baseCachedImageIsAvailable;
            if (tileInfo.BaseTileIndex != null)
            {
                bTile = tileInfo.BaseTile;
                baseCachedImageIsAvailable = TryGetCachedTile(bTile.Key, out bitmap);
            }
            else
            {
                // A placeholder tile at the same level, row and column, so the view built from
                // bTile still has a position when only the overlay exists.
                bTile = new Tile(baseImage.Tiles.ImageIdentifier, tileInfo.Level, tileInfo.Column, tileInfo.Row);
                bitmap = EmptyTile;
                baseCachedImageIsAvailable = true;
            }

            Tile oTile;
            BitmapSource overlayBitmap;
            bool overlayCachedImageIsAvailable;
            if (tileInfo.OverlayTileIndex != null)
            {
                oTile = tileInfo.OverlayTile;
                overlayCachedImageIsAvailable = TryGetCachedTile(oTile.Key, out overlayBitmap);
            }
            else
            {
                oTile = new Tile(overlayImage.Tiles.ImageIdentifier, tileInfo.Level, tileInfo.Column, tileInfo.Row);
                overlayBitmap = EmptyTile;
                overlayCachedImageIsAvailable = true;
            }

            if (baseCachedImageIsAvailable && overlayCachedImageIsAvailable)
            {
                return new VisualTile(bTile, this, bitmap, overlayBitmap, OverlayMode);
            }

            var tileVm = new VisualTile(bTile, this, OverlayMode);
            if (!baseCachedImageIsAvailable)
            {
                GetBitmapForTileInBackgroundWithFullSizeTiles(BaseImage.Tiles, bTile, img => tileVm.ImageSource = img);
            }
            else
            {
                tileVm.ImageSource = bitmap;
            }
            
            if (!overlayCachedImageIsAvailable)
            {
                GetBitmapForTileInBackgroundWithFullSizeTiles(OverlayImage.Tiles, oTile, img => tileVm.OverlayImageSource = img);
            }
            else
            {
                tileVm.OverlayImageSource = overlayBitmap;    
            }
            
            return tileVm;
        }

        /// <summary>
        /// Visible tiles of each source are translated to stacked indices and merged, so a cell
        /// covered by both layers appears once.
        /// </summary>
        public IEnumerable<int> Query(Rect rectangle)
        {
            return baseImage.Tiles
                .VisibleTilesUntilFill(rectangle.ToRectangleD(), CurrentLevel)
                .Select(t => baseTileIndexToIndex[BaseImage.Tiles.GetTileIndex(t)].StackedIndex)
                .Union(overlayImage.Tiles
                    .VisibleTilesUntilFill(rectangle.ToRectangleD(), CurrentLevel)
                    .Select(t => overlayTileIndexToIndex[OverlayImage.Tiles.GetTileIndex(t)].StackedIndex))
                .Distinct();
        }

        /// <summary>
        /// Same merge as Query, but for an explicit level, using each source's VisibleTiles and
        /// returning the cells themselves.
        /// </summary>
        public IEnumerable<StackedTile> VisibleTiles(Rect rectangle, int level)
        {
            return BaseImage.Tiles.VisibleTiles(rectangle.ToRectangleD(), level)
                .Select(t => baseTileIndexToIndex[BaseImage.Tiles.GetTileIndex(t)])
                .Union(OverlayImage.Tiles.VisibleTiles(rectangle.ToRectangleD(), level)
                    .Select(t => overlayTileIndexToIndex[OverlayImage.Tiles.GetTileIndex(t)]))
                .Distinct();
        }

        public void InvalidateSource()
        {
            ExtentChanged?.Invoke(this, EventArgs.Empty);
            QueryInvalidated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Disposes both images and, through them, both tile sources.
        /// </summary>
        public void Dispose()
        {
            baseImage.Dispose();
            overlayImage.Dispose();
        }
    }

    /// <summary>
    /// One cell of the stacked grid; BaseTile and OverlayTile hold meaningful values only when
    /// their matching index is set.
    /// </summary>
    public class StackedTile
    {
        internal Tile BaseTile { get; set; }
        /// <summary>
        /// Returns null instead of a default tile when the base source has no tile at this cell.
        /// </summary>
        internal Tile? BaseTileIfPresent => BaseTileIndex == null ? (Tile?) null : BaseTile;
        internal Tile OverlayTile { get; set; }
        internal Tile? OverlayTileIfPresent => OverlayTileIndex == null ? (Tile?) null : OverlayTile;
        public int Row { get; set; }
        public int Column { get; set; }
        public int Level { get; set; }
        public int StackedIndex { get; set; }
        public int? BaseTileIndex { get; set; }
        public int? OverlayTileIndex { get; set; }
    }
}
