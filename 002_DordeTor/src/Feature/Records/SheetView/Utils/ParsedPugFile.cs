/*
 * Immutable record of one tile image found in a pug archive: its grid column and row, its pyramid
 * zoom level, and the archive entry to read it from.
 */
using DordeTor.Library.Feature.Records.SheetView.Raster;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public class ParsedPugFile
    {
        public ParsedPugFile(int column, int row, PugFileEntry pugFile, int zoomLevel)
        {
            Column = column;
            Row = row;
            ZoomLevel = zoomLevel;
            PugFile = pugFile;
        }

        public int Column { get; }

        public int Row { get; }

        public int ZoomLevel { get; }

        public PugFileEntry PugFile { get; }
    }
}
