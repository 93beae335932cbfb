/*
 * Parses a graphic control extension, which is a fixed 4-byte body followed by a terminator byte.
 */
using System.IO;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// Label 0xF9: how the next image is shown (delay, disposal, transparent colour).
    /// </summary>
    class GifGraphicControlExtension : GifExtension
    {
        internal const int ExtensionLabel = 0xF9;

        public int DisposalMethod { get; private set; }
        public bool UserInput { get; private set; }
        public bool HasTransparency { get; private set; }
        /// <summary>In milliseconds.</summary>
        public int Delay { get; private set; }
        public int TransparencyIndex { get; private set; }

        internal override GifBlockKind Kind => GifBlockKind.Control;

        internal static GifGraphicControlExtension ReadGraphicsControl(Stream stream)
        {
            var blockSize = GifHelpers.ReadByte(stream);
            if (blockSize != 4) throw GifHelpers.InvalidBlockSizeException("Graphic Control Extension", 4, blockSize);

            // Bits 2 to 4 hold the disposal method, bit 1 user input and bit 0 transparency. For
            // example, 0x09 gives disposal 2 with transparency set.
            var packedFields = GifHelpers.ReadByte(stream);
            // The initializer reads in written order, which must stay the byte order. The stored
            // delay is in hundredths of a second, so 5 becomes 50 ms.
            var extension = new GifGraphicControlExtension
            {
                DisposalMethod = (packedFields & 0x1C) >> 2,
                UserInput = (packedFields & 0x02) != 0,
                HasTransparency = (packedFields & 0x01) != 0,
                Delay = GifHelpers.ReadUInt16(stream) * 10,
                TransparencyIndex = GifHelpers.ReadByte(stream),
            };
            // Block terminator.
            GifHelpers.ReadByte(stream);
            return extension;
        }
    }
}
