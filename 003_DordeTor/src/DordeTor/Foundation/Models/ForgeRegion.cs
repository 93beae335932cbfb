namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Two region choices, Americas and Emea; Americas is the default zero value.
    /// </summary>
    public enum ForgeRegion
    {
        Americas,
        Emea
    }
}
