namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Style fields that can be updated; StrokeColor is 0 and the default, TextAlignment is 7.
    /// </summary>
    public enum UpdateParam
    {
        StrokeColor,
        StrokeAlpha,
        StrokeWidth,
        FillColor,
        FillAlpha,
        TextColor,
        TextSize,
        TextAlignment
    }
}
