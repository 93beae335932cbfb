namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
    /// <summary>
    /// A block of a GIF stream after the header: an extension or an image.
    /// </summary>
    abstract class GifBlock
    {
        internal abstract GifBlockKind Kind { get; }
    }
}
