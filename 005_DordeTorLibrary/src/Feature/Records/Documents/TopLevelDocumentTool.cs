/*
 * The drawing tools of the top-level document view, with Pointer as 0.
 */
namespace DordeTor.Library.Feature.Records.Documents
{
    public enum TopLevelDocumentTool
    {
        Pointer,
        Rectangle,
        Ellipse,
        Line,
        X,
        PolyLine,
        Pen,
    }
}
