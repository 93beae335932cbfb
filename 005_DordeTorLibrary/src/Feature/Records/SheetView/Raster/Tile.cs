/*
 * Identifies one image tile by image, level, row and column, with Key joining them as a text
 * identifier.
 */
namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public struct Tile
    {
        public int Level { get; }
        public int Row { get; }
        public int Column { get; }
        public string ImageIdentifier { get; }

        public string Key => $"{ImageIdentifier}_{Level}_{Row}_{Column}";

        /// <summary>
        /// Column precedes row in the parameters.
        /// </summary>
        public Tile(string imageIdentifier,int level, int column, int row) => (ImageIdentifier, Level, Row, Column) = (imageIdentifier, level, row, column);

        public override string ToString() => Key;
    }
}
