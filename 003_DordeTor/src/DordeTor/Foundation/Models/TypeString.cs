namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Centimeter is 0 and the default; FootAbbr is last at 6.
    /// </summary>
    public enum TypeString
    {
        Centimeter,
        Millimeter,
        Meter,
        InchTick,
        InchAbbr,
        FootTick,
        FootAbbr
    }
}
