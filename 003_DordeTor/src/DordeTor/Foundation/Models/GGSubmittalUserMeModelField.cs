namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Two submittal UserMe model fields: Uid at zero and Roles at one.
    /// </summary>
    public enum GGSubmittalUserMeModelField
    {
        Uid,
        Roles
    }
}
