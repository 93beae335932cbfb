namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Top is 0 and the default; Bottom is last at 2.
    /// </summary>
    public enum VerticalAlignment
    {
        Top, Middle, Bottom
    }
}
