namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Record is 0, so a default value is Record.
    /// </summary>
    public enum Mode
    {
        Record, Retrieve
    }
}
