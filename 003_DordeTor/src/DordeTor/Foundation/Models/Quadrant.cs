namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// BottomRight is 0 and the default; TopRight is last at 3.
    /// </summary>
    public enum Quadrant
    {
        BottomRight,
        BottomLeft,
        TopLeft,
        TopRight,
    }
}
