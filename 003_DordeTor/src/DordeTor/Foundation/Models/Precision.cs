namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// One is 0 and the default; Thousandth is last at 3.
    /// </summary>
    public enum Precision
    {
        One, Tenth, Hundredth, Thousandth
    }
}
