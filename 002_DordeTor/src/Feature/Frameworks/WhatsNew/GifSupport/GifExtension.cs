/*
 * Reads the label byte that follows a GIF extension introducer and hands the rest of the block to
 * the reader for that extension type. Only the plain-text reader receives the control extensions
 * and the metadata-only flag.
 */
using System.Collections.Generic;
using System.IO;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    abstract class GifExtension : GifBlock
    {
        internal const int ExtensionIntroducer = 0x21;

        internal static GifExtension ReadExtension(Stream stream, IEnumerable<GifExtension> controlExtensions, bool metadataOnly)
        {
            var label = stream.ReadByte();
            // ReadByte returns -1 at end of stream, so a negative label means the data ends
            // mid-block.
            if (label < 0) throw GifHelpers.UnexpectedEndOfStreamException();
            switch (label)
            {
                case GifGraphicControlExtension.ExtensionLabel:
                    return GifGraphicControlExtension.ReadGraphicsControl(stream);
                case GifCommentExtension.ExtensionLabel:
                    return GifCommentExtension.ReadComment(stream);
                case GifPlainTextExtension.ExtensionLabel:
                    return GifPlainTextExtension.ReadPlainText(stream, controlExtensions, metadataOnly);
                case GifApplicationExtension.ExtensionLabel:
                    return GifApplicationExtension.ReadApplication(stream);
                default:
                    // Unrecognised labels raise an error instead of being skipped.
                    throw GifHelpers.UnknownExtensionTypeException(label);
            }
        }
    }
}
