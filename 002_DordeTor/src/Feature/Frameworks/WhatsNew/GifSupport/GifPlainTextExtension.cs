/*
 * Parses a plain text extension: a fixed 12-byte header with grid position, size, cell size and
 * colour indices, then the text sub-blocks. The block is paired with the control extensions the
 * caller read before it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// Label 0x01: text drawn on a character grid, under the control extensions read before it.
    /// </summary>
    class GifPlainTextExtension : GifExtension
    {
        internal const int ExtensionLabel = 0x01;

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int CellWidth { get; private set; }
        public int CellHeight { get; private set; }
        public int ForegroundColorIndex { get; private set; }
        public int BackgroundColorIndex { get; private set; }
        /// <summary>Null when only the metadata was read.</summary>
        public string Text { get; private set; }
        public IList<GifExtension> Extensions { get; private set; }

        internal override GifBlockKind Kind => GifBlockKind.GraphicRendering;

        internal static GifPlainTextExtension ReadPlainText(Stream stream, IEnumerable<GifExtension> controlExtensions, bool metadataOnly)
        {
            var blockSize = GifHelpers.ReadByte(stream);
            // The twelve bytes are four 16-bit values and four single bytes.
            if (blockSize != 12) throw GifHelpers.InvalidBlockSizeException("Plain Text Extension", 12, blockSize);

            // The initializer runs in written order, which matches the header's byte order, so its
            // lines must not be reordered. The control extensions are copied into a new list, so
            // later changes to the caller's sequence don't reach this block.
            var extension = new GifPlainTextExtension
            {
                Left = GifHelpers.ReadUInt16(stream),
                Top = GifHelpers.ReadUInt16(stream),
                Width = GifHelpers.ReadUInt16(stream),
                Height = GifHelpers.ReadUInt16(stream),
                CellWidth = GifHelpers.ReadByte(stream),
                CellHeight = GifHelpers.ReadByte(stream),
                ForegroundColorIndex = GifHelpers.ReadByte(stream),
                BackgroundColorIndex = GifHelpers.ReadByte(stream),
                Extensions = controlExtensions.ToList(),
            };
            // With metadataOnly the sub-blocks are still consumed but not kept, so data is null
            // and Text stays null.
            var data = GifHelpers.ReadDataBlocks(stream, metadataOnly);
            extension.Text = data == null ? null : GifHelpers.GetString(data);
            return extension;
        }
    }
}
