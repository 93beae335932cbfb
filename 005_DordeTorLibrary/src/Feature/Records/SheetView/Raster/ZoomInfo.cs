/*
 * Holds the tile grid for one zoom level: TileList collects tiles, and Index copies them into a
 * Rows × Columns array for lookup by position through the indexer.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public class ZoomInfo
    {
        public int Rows { get; set; }
        public int Columns { get; set; }

        public List<ZoomInfoTile> TileList { get; private set; }

        private ZoomInfoTile[,] tileIndex;

        public ZoomInfoTile this[int row, int col] => this.tileIndex[row, col];

        public ZoomInfo()
        {
            Rows = 0;
            Columns = 0;
            TileList = new List<ZoomInfoTile>();
        }

        /// <summary>
        /// Call after setting Rows, Columns and TileList; the indexer fails before that, unfilled
        /// cells stay null, and a later tile at the same cell replaces an earlier one.
        /// </summary>
        public void Index()
        {
            this.tileIndex = new ZoomInfoTile[Rows, Columns];
            foreach (var tile in this.TileList)
            {
                this.tileIndex[tile.Row, tile.Column] = tile;
            }
        }
    }

    public class ZoomInfoTile
    {
        public PugFileEntry File { get; private set; }
        public int Column { get; private set; }
        public int Row { get; private set; }
        public ZoomInfoTile(PugFileEntry file, int col, int row)
        {
            this.File = file;
            this.Column = col;
            this.Row = row;
        }
    }
}
