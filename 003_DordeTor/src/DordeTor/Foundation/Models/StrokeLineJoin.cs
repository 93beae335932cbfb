namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Round is 1 here but 4 in SvgStrokeLineJoin, so values differ.
    /// </summary>
    public enum StrokeLineJoin
    {
        Miter, Round, Bevel
    }
}
