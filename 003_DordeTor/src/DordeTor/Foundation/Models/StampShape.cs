namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Rect is 0, so a default stamp shape is Rect.
    /// </summary>
    public enum StampShape
    {
        Rect,
        Circle
    }
}
