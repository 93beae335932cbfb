namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Get is 0 and the default; Patch is last at 4.
    /// </summary>
    public enum Method
    {
        Get,
        Post,
        Put,
        Delete,
        Patch
    }
}
