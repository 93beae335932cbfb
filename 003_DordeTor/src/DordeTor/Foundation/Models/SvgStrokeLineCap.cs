namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Butt is 0 and the default; same order as StrokeLineCap.
    /// </summary>
    public enum SvgStrokeLineCap
    {
        Butt, Round, Square
    }
}
