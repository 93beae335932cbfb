/*
 * Reads a comment extension's data sub-blocks, which have no fixed header before them, and decodes
 * them as ASCII text.
 */
using System.IO;

namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// Label 0xFE: a text comment.
    /// </summary>
    class GifCommentExtension : GifExtension
    {
        internal const int ExtensionLabel = 0xFE;

        public string Text { get; private set; }

        internal override GifBlockKind Kind => GifBlockKind.SpecialPurpose;

        internal static GifCommentExtension ReadComment(Stream stream)
        {
            return new GifCommentExtension { Text = GifHelpers.GetString(GifHelpers.ReadDataBlocks(stream, false)) };
        }
    }
}
