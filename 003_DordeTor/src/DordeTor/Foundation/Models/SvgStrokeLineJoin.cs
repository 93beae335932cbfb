namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Arc is 0 and the default; Miter is 2, Round is 4.
    /// </summary>
    public enum SvgStrokeLineJoin
    {
        Arc, Bevel, Miter, MiterClip, Round
    }
}
