/*
 * Scans a pug archive's index and yields one ParsedPugFile per PNG tile whose name has four
 * underscore-separated parts, the last three being zoom level, column and row. The iterator is
 * lazy, so entries are examined and exceptions thrown only as the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Records.SheetView.Utils
{

    public static class TileDataSourceEx
    {
        public static IEnumerable<ParsedPugFile> ParsePug(IPugReader reader, int[] acceptedZoomLevels, bool logUnknownZoomLevels = false)
        {
            foreach (var pugFile in reader.Index)
            {
                // The comparison is case-sensitive, so ".PNG" entries are skipped.
                if (Path.GetExtension(pugFile.Name) != ".png")
                    continue;
                var name = Path.GetFileNameWithoutExtension(pugFile.Name);
                var words = name.Split('_');

                // The first part is never parsed; "tile_3_10_7.png" gives zoom 3, column 10, row
                // 7, while names with more or fewer parts are silently skipped.
                if (words.Length != 4)
                    continue;

                // A four-part name with a non-numeric part ends the whole enumeration with
                // ArgumentException instead of skipping that entry.
                if (!int.TryParse(words[1], out var pyramidLevel))
                    throw new ArgumentException("Failed to parse zoom");

                if (!int.TryParse(words[2], out var col))
                    throw new ArgumentException("Failed to parse column");

                if (!int.TryParse(words[3], out var row))
                    throw new ArgumentException("Failed to parse row");

                // Tiles at zoom levels outside acceptedZoomLevels are dropped, and the warning is
                // logged only when asked for.
                if (!acceptedZoomLevels.Contains(pyramidLevel))
                {
                    if (logUnknownZoomLevels)
                    {
                        Logger.LogWarning($"Unknown zoom level {pyramidLevel} in {name}");
                    }
                    continue;
                }

                yield return new ParsedPugFile(col, row, pugFile, pyramidLevel);
            }
        }
    }
}
