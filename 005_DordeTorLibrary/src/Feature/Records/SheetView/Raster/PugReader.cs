/*
 * Opens a PUG container, validates its 24-byte header, loads its entry index and returns entry
 * contents as in-memory streams. Load checks signature, version, recorded length and index
 * position, then reads each record via PugFileEntry.Load; any failure closes the file and rethrows
 * inside InvalidPugException. The file then stays open, shared by GetFile calls, until Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public class PugReader : IPugReader, IDisposable
    {
        private object syncRoot;

        private FileStream pugFile;

        private static int ReaderVersion => 1;

        public List<PugFileEntry> Index { get; }

        private PugReader()
        {
            syncRoot = new();
            Index = new();
        }

        public static PugReader Open(string path)
        {
            var pug = new PugReader();
            pug.Load(path);
            return pug;
        }

        private void Load(string path)
        {
            try
            {
                pugFile = File.OpenRead(path);
                // read 24 byte header
                byte[] fileContent = new byte[1024];

                pugFile.Read(fileContent, 0, 24);
                // "PUG"
                if (!(fileContent[0] == 0x50 && fileContent[1] == 0x55 && fileContent[2] == 0x47) || // "PUG"
                    fileContent[3] != 0) // 0
                {
                    throw new InvalidDataException("Invalid PUG file header");
                }

                // version
                if (fileContent[4] > ReaderVersion)
                {
                    throw new InvalidDataException("Unknown PUG version");
                }

                // total file size
                long totalFileSize = IPAddress.NetworkToHostOrder(BitConverter.ToInt64(fileContent, 8));
                // Header fields are big-endian; a recorded size that differs from the actual
                // length, including the 0 that PugWriter writes before it is disposed, rejects the
                // file.
                if (totalFileSize != pugFile.Length)
                {
                    throw new InvalidDataException("Incomplete PUG file");
                }

                // where does the index begin
                long indexOffset = IPAddress.NetworkToHostOrder(BitConverter.ToInt64(fileContent, 16));

                // The index must start after the header and leave room for its 8-byte entry count.
                if (indexOffset < 24 || indexOffset > pugFile.Length - 8)
                {
                    throw new InvalidDataException("Invalid PUG index offset");
                }

                // load the index
                pugFile.Position = indexOffset;
                // Bounding the count by remaining bytes / 24 stops a corrupt count from driving
                // the loop far past the file; e.g. 100 remaining bytes allow at most 4 entries.
                ulong idxCount = pugFile.ReadUInt64();
                // each index entry takes at least 24 bytes
                if (idxCount > (ulong)(pugFile.Length - pugFile.Position) / 24)
                {
                    throw new InvalidDataException("Invalid PUG index count");
                }
                for (ulong i = 0; i < idxCount; i++)
                {
                    Index.Add(PugFileEntry.Load(pugFile));
                }
            }
            catch (Exception e)
            {
                pugFile?.Dispose();
                throw new InvalidPugException(path, e);
            }
        }

        public MemoryStream GetFile(PugFileEntry pfe)
        {
            byte[] data = new byte[pfe.Size];
            // Ensure we read the correct file with atomic seek + read. Threading is fun.
            lock (syncRoot)
            {
                pugFile.Position = (long)pfe.DataOffset;
                pugFile.Read(data, 0, data.Length);
            }
            return new MemoryStream(data);
        }

        public void Dispose() => pugFile?.Dispose();
    }
}
