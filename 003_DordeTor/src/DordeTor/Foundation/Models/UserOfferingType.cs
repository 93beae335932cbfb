namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Internal is 0 and the default; Apple is last at 5.
    /// </summary>
    public enum UserOfferingType
    {
        Internal,
        External,
        Trial,
        None,
        Google,
        Apple
    }
}
