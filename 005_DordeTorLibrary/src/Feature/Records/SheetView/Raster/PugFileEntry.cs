/*
 * Describes one stored item of a PUG container by name, byte offset and length, and parses one
 * index record from an open file. Load reads offset, size and name length, rejects values that
 * point past the file end, and consumes the name's 8-byte padding so the stream stops at the start
 * of the next record.
 */
using System;
using System.IO;
using System.Text;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public class PugFileEntry
    {
        public string Name { get; set; }
        public ulong Size { get; set; }
        internal ulong DataOffset { get; set; }

        public PugFileEntry() { }

        public PugFileEntry(string name, ulong dataOffset, ulong size)
        {
            Name = name;
            DataOffset = dataOffset;
            Size = size;
        }

        internal static PugFileEntry Load(FileStream pugFile)
        {
            var fileEntry = new PugFileEntry();
            fileEntry.DataOffset = pugFile.ReadUInt64();
            fileEntry.Size = pugFile.ReadUInt64();

            ulong fileLength = (ulong)pugFile.Length;
            // Checking DataOffset first keeps fileLength - DataOffset from wrapping around; e.g.
            // length 100, offset 96, size 8 fails because 8 > 4.
            if (fileEntry.DataOffset > fileLength || fileEntry.Size > fileLength - fileEntry.DataOffset)
            {
                throw new InvalidDataException("PUG entry exceeds file bounds");
            }

            // name length w/o padding
            var nameLen = pugFile.ReadUInt64();
            ulong remaining = (ulong)(pugFile.Length - pugFile.Position);
            if (nameLen > remaining || nameLen > int.MaxValue - 8)
            {
                throw new InvalidDataException("PUG entry name exceeds file bounds");
            }
            // name length with padding
            ulong nameLenWithPadding = nameLen;
            // Names are stored padded to a multiple of 8, e.g. 13 bytes are followed by 3 zero
            // bytes; the int.MaxValue - 8 check keeps this rounded length within an int array
            // size, and only the first nameLen bytes are decoded.
            if (nameLenWithPadding % 8 != 0)
            {
                nameLenWithPadding += 8 - (nameLenWithPadding % 8);
            }

            byte[] nameFull = new byte[nameLenWithPadding];
            pugFile.Read(nameFull, 0, nameFull.Length);

            fileEntry.Name = Encoding.ASCII.GetString(nameFull, 0, (int)nameLen);
            return fileEntry;
        }

        public override string ToString() => String.Format("{0} @{1} {2}b", Name, DataOffset, Size);
    }
}
