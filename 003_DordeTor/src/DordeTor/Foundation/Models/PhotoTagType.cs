namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// User is 0, so a default tag type is User.
    /// </summary>
    public enum PhotoTagType
    {
        User, Auto
    }
}
