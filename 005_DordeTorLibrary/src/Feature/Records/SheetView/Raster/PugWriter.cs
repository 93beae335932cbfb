/*
 * Builds a PUG container on a stream: a 24-byte header, then each added item's bytes padded to 8,
 * then an index of all items. The constructor writes a placeholder header with zero size and
 * offset; AddFile appends data and records its offset; Dispose appends the index and rewrites the
 * header with the final length and index position, so a file that is never disposed keeps size 0
 * and PugReader rejects it.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public class PugWriter : IDisposable
    {
        /// <summary>
        /// Major, minor and revision go into header bytes 4 to 6; PugReader compares only the major
        /// byte.
        /// </summary>
        public static Version WriterVersion { get; } = new(1, 1, 0);

        private bool disposed = false;
        private bool disposeStream = false;
        private readonly List<PugFileEntry> pugIndexedFiles = new();
        private Stream pug;
        private long indexOffset;

        public PugWriter(Stream stream)
        {
            pug = stream;
            WriteHeader(pug);
        }

        public PugWriter(string pugFileName)
        {
            disposeStream = true;
            pug = new FileStream(pugFileName, FileMode.Create);
            WriteHeader(pug);
        }

        public void AddFile(string name, byte[] data)
        {
            // The offset is the current stream length, which relies on every write so far having
            // appended at the end.
            ulong offset = (ulong)pug.Length;
            int size = data.Length;

            // Prepare padding bytes
            int padding = 8 - (size % 8);

            // Padding is always 1 to 8 bytes: 13 bytes get 3, while 16 bytes get a full 8, unlike
            // index names, which get none when already aligned.
            pug.Write(data, 0, data.Length);
            pug.Write(new byte[padding], 0, padding);

            pugIndexedFiles.Add(new PugFileEntry(name, offset, (ulong)size));
        }

        private long WriteIndex(Stream stream)
        {
            indexOffset = stream.Length;
            // Write out index entry count, reverse byte order if on a little-endian machine
            byte[] idxCount = BitConverter.GetBytes((ulong)pugIndexedFiles.Count);
            // All counts, offsets, sizes and name lengths are written most-significant byte first.
            if (BitConverter.IsLittleEndian) { Array.Reverse(idxCount); }
            stream.Write(idxCount, 0, 8);
            foreach (var pfe in pugIndexedFiles)
            {
                byte[] offsetBytes = BitConverter.GetBytes(pfe.DataOffset);
                byte[] sizeBytes = BitConverter.GetBytes(pfe.Size);
                // Names are stored as ASCII; each record is offset, size, name length, then the
                // name padded to a multiple of 8, the layout PugFileEntry.Load reads back.
                byte[] nameBytes = Encoding.ASCII.GetBytes(pfe.Name);
                byte[] nameBytesPreSize = BitConverter.GetBytes((ulong)nameBytes.Length);
                // reverse if little-endian
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(offsetBytes);
                    Array.Reverse(sizeBytes);
                    Array.Reverse(nameBytesPreSize);
                }
                stream.Write(offsetBytes, 0, 8);
                stream.Write(sizeBytes, 0, 8);
                stream.Write(nameBytesPreSize, 0, 8);
                stream.Write(nameBytes, 0, nameBytes.Length);
                int padding = (nameBytes.Length % 8 > 0) ? 8 - nameBytes.Length % 8 : 0;
                if (padding > 0)
                {
                    stream.Write(new byte[padding], 0, padding);
                }
            }

            return stream.Length - indexOffset;
        }

        private void WriteHeader(Stream stream, long totalFileSize = 0, long offset = 0)
        {
            stream.Seek(0, SeekOrigin.Begin);
            // magic number
            byte[] firstPart = new byte[8]
            {
                0x50, 0x55, 0x47, 0,
                (byte)WriterVersion.Major, (byte)WriterVersion.Minor, (byte)WriterVersion.Revision, 0
            };
            stream.Write(firstPart, 0, 8);
            // total file size including all headers
            byte[] fileSize = BitConverter.GetBytes((ulong)totalFileSize);
            if (BitConverter.IsLittleEndian) { Array.Reverse(fileSize); }
            stream.Write(fileSize, 0, 8);
            // overall offset + file size = index start pos
            byte[] offsetBytes = BitConverter.GetBytes((ulong)offset);
            if (BitConverter.IsLittleEndian) { Array.Reverse(offsetBytes); }
            stream.Write(offsetBytes, 0, 8);
        }

        public void Dispose()
        {
            if (!disposed)
            {
                // The disposed flag keeps a second call from appending the index again; the header
                // rewrite records the length after the index and the offset where the index
                // starts.
                indexOffset = pug.Length;
                pug.Seek(0, SeekOrigin.End);
                _ = WriteIndex(pug);
                WriteHeader(pug, pug.Length, indexOffset);
                if (disposeStream)
                {
                    pug.Dispose();
                }
                disposed = true;
            }
        }
    }
}
