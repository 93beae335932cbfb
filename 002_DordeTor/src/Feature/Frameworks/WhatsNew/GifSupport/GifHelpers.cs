/*
 * Low-level readers shared by the GIF block parsers. Every read that runs out of stream throws
 * EndOfStreamException, and the factories build the errors for bad sizes and unknown labels.
 */
using System;
using System.IO;
using System.Text;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// Byte reading of GIF blocks: little-endian values, ASCII strings and data sub-blocks.
    /// </summary>
    static class GifHelpers
    {
        internal static Exception UnexpectedEndOfStreamException()
        {
            return new EndOfStreamException("Unexpected end of stream before the GIF data was read completely");
        }

        internal static Exception UnknownExtensionTypeException(int extensionLabel)
        {
            return new InvalidDataException("Unknown GIF extension label: 0x" + extensionLabel.ToString("x2"));
        }

        internal static Exception InvalidBlockSizeException(string blockName, int expectedBlockSize, int actualBlockSize)
        {
            return new InvalidDataException($"Invalid block size for {blockName}. Expected {expectedBlockSize}, but was {actualBlockSize}");
        }

        internal static byte[] ReadBytes(Stream stream, int count)
        {
            var bytes = new byte[count];
            var read = 0;
            // Stream.Read may return fewer bytes than asked, so the loop keeps reading. A return
            // of 0 means the stream ended early.
            while (read < count)
            {
                var n = stream.Read(bytes, read, count - read);
                if (n <= 0) throw UnexpectedEndOfStreamException();
                read += n;
            }
            return bytes;
        }

        internal static int ReadByte(Stream stream)
        {
            var b = stream.ReadByte();
            if (b < 0) throw UnexpectedEndOfStreamException();
            return b;
        }

        internal static ushort ReadUInt16(Stream stream)
        {
            var bytes = ReadBytes(stream, 2);
            // Values are little-endian, so bytes 0x2C 0x01 give 0x012C, which is 300.
            return (ushort)(bytes[0] | (bytes[1] << 8));
        }

        internal static string GetString(byte[] bytes)
        {
            // Bytes above 0x7F decode as '?'.
            return Encoding.ASCII.GetString(bytes);
        }

        /// <summary>
        /// Reads the data sub-blocks up to the zero-length terminator; with skip, they are read past and null is returned.
        /// </summary>
        internal static byte[] ReadDataBlocks(Stream stream, bool skip)
        {
            var data = skip ? null : new MemoryStream();
            int length;
            // Each sub-block is a length byte followed by that many bytes, and a zero length ends
            // the run: 03 'a' 'b' 'c' 00 yields three bytes. With skip the bytes are still read,
            // so the stream ends past the terminator either way. A lone 00 gives an empty array,
            // not null.
            while ((length = ReadByte(stream)) > 0)
            {
                var block = ReadBytes(stream, length);
                data?.Write(block, 0, length);
            }
            return data?.ToArray();
        }
    }
}
