namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three handle shapes, RectangularPolygon, Square and Circle; RectangularPolygon is the
    /// default.
    /// </summary>
    public enum HandleDisplayType
    {
        RectangularPolygon,
        Square,
        Circle
    }
}
