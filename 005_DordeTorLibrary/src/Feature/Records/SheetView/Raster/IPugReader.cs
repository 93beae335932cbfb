/*
 * Reads a pug file through its index of entries and returns one entry's content as a MemoryStream.
 * It is disposable.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public interface IPugReader : IDisposable
    {
        List<PugFileEntry> Index { get; }
        MemoryStream GetFile(PugFileEntry pfe);
    }
}
