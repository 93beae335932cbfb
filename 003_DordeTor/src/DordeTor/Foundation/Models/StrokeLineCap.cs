namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Butt is 0 and the default; same order as SvgStrokeLineCap.
    /// </summary>
    public enum StrokeLineCap
    {
        Butt, Round, Square
    }
}
