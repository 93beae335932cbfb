/*
 * Annotation shapes as sent on the wire, with unknown as fallback.
 */
namespace DordeTor.Library.WireProtocol
{
    public enum WireAnnotationType
    {
        arrow,
        line,
        rect,
        unknown
    }    
}
