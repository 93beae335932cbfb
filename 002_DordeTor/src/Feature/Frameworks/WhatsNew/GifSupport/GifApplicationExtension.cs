/*
 * Reads an application extension starting at its block-size byte: a fixed 11-byte header, then
 * data sub-blocks that are kept in full.
 */
using System.IO;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// Label 0xFF: application data, such as the NETSCAPE2.0 loop count.
    /// </summary>
    class GifApplicationExtension : GifExtension
    {
        internal const int ExtensionLabel = 0xFF;

        public string ApplicationIdentifier { get; private set; }
        public byte[] AuthenticationCode { get; private set; }
        public byte[] Data { get; private set; }

        internal override GifBlockKind Kind => GifBlockKind.SpecialPurpose;

        internal static GifApplicationExtension ReadApplication(Stream stream)
        {
            var blockSize = GifHelpers.ReadByte(stream);
            // The 11 bytes are the 8-byte application identifier and the 3-byte authentication
            // code. Any other size aborts the read with InvalidDataException.
            if (blockSize != 11) throw GifHelpers.InvalidBlockSizeException("Application Extension", 11, blockSize);

            return new GifApplicationExtension
            {
                ApplicationIdentifier = GifHelpers.GetString(GifHelpers.ReadBytes(stream, 8)),
                AuthenticationCode = GifHelpers.ReadBytes(stream, 3),
                Data = GifHelpers.ReadDataBlocks(stream, false),
            };
        }
    }
}
