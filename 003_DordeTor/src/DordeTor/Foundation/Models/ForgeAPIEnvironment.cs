namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three API environment choices, Qa, Stg and Prod, numbered zero to two.
    /// </summary>
    public enum ForgeAPIEnvironment
    {
        Qa,
        Stg,
        Prod
    }
}
