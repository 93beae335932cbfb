using System;
using System.Collections.Generic;
using System.IO;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    /// <summary>
    /// A tiled image in levels of detail. The finest level, MaxLevel, is the full image; each
    /// coarser level is half the size of the next. Every level is cut into tiles of TileSize, and
    /// the tiles of all levels are numbered one after another, coarsest level first, row by row.
    /// </summary>
    public abstract class MultiScaleTileSource
    {
        /// <summary>
        /// The sheet tiles come in two levels: 0 (half size) and 1 (full size).
        /// </summary>
        public const int MaxLevel = 1;

        private readonly int[] levelStart = new int[MaxLevel + 2];

        protected MultiScaleTileSource(string imageIdentifier, int imageWidth, int imageHeight, int tileWidth, int tileHeight)
        {
            ImageIdentifier = imageIdentifier;
            ImageSize = new SizeD(imageWidth, imageHeight);
            TileSize = new SizeD(tileWidth, tileHeight);
            for (var level = 0; level <= MaxLevel; level++)
            {
                levelStart[level + 1] = levelStart[level] + RowsAtLevel(level) * ColumnsAtLevel(level);
            }
        }

        public string ImageIdentifier { get; }

        public SizeD ImageSize { get; }

        public SizeD TileSize { get; }

        public int TileCount => levelStart[MaxLevel + 1];

        public abstract bool TryGetTileImageStream(int tileLevel, int tilePositionX, int tilePositionY, out Stream stream);

        public abstract bool TryGetTileName(int tileLevel, int tilePositionX, int tilePositionY, out string tileName);

        /// <summary>
        /// The size of a level against the full image: 1 at MaxLevel, 0.5 one level below.
        /// </summary>
        public double ScaleAtLevel(int level) => Math.Pow(2, level - MaxLevel);

        public int ColumnsAtLevel(int level) => TileSize.Width <= 0 ? 0 : (int)Math.Ceiling(ImageSize.Width * ScaleAtLevel(level) / TileSize.Width);

        public int RowsAtLevel(int level) => TileSize.Height <= 0 ? 0 : (int)Math.Ceiling(ImageSize.Height * ScaleAtLevel(level) / TileSize.Height);

        /// <summary>
        /// The coarsest level that still shows the image at the given scale (image pixels on
        /// screen per full-image pixel) without enlarging it.
        /// </summary>
        public int GetLevel(double scale)
        {
            for (var level = 0; level < MaxLevel; level++)
            {
                if (ScaleAtLevel(level) >= scale)
                {
                    return level;
                }
            }

            return MaxLevel;
        }

        /// <summary>
        /// The level for showing the whole image within a view of the given size.
        /// </summary>
        public int GetLevel(double viewWidth, double viewHeight) =>
            GetLevel(Math.Min(viewWidth / ImageSize.Width, viewHeight / ImageSize.Height));

        /// <summary>
        /// The top-left of a tile in the pixels of its level.
        /// </summary>
        public PointD GetTilePosition(int column, int row) => new PointD(column * TileSize.Width, row * TileSize.Height);

        public int GetTileIndex(int level, int row, int column) => levelStart[level] + row * ColumnsAtLevel(level) + column;

        public int GetTileIndex(Tile tile) => GetTileIndex(tile.Level, tile.Row, tile.Column);

        public Tile TileFromIndex(int index)
        {
            var level = 0;
            while (level < MaxLevel && index >= levelStart[level + 1])
            {
                level++;
            }

            var columns = ColumnsAtLevel(level);
            var offset = index - levelStart[level];
            return new Tile(ImageIdentifier, level, offset % columns, offset / columns);
        }

        /// <summary>
        /// The tiles of one level that cover the given area of the full image.
        /// </summary>
        public IEnumerable<Tile> VisibleTiles(RectangleD area, int level)
        {
            var scale = ScaleAtLevel(level);
            var firstColumn = Math.Max(0, (int)Math.Floor(area.Left * scale / TileSize.Width));
            var lastColumn = Math.Min(ColumnsAtLevel(level) - 1, (int)Math.Floor(area.Right * scale / TileSize.Width));
            var firstRow = Math.Max(0, (int)Math.Floor(area.Top * scale / TileSize.Height));
            var lastRow = Math.Min(RowsAtLevel(level) - 1, (int)Math.Floor(area.Bottom * scale / TileSize.Height));
            for (var row = firstRow; row <= lastRow; row++)
            {
                for (var column = firstColumn; column <= lastColumn; column++)
                {
                    yield return new Tile(ImageIdentifier, level, column, row);
                }
            }
        }

        /// <summary>
        /// The tiles that cover the given area, from the coarsest level up to the given one, so
        /// that coarser tiles fill the view while finer ones load.
        /// </summary>
        public IEnumerable<Tile> VisibleTilesUntilFill(RectangleD area, int level)
        {
            for (var current = 0; current <= Math.Min(level, MaxLevel); current++)
            {
                foreach (var tile in VisibleTiles(area, current))
                {
                    yield return tile;
                }
            }
        }
    }
}
