namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Active is 0 and the default; Hidden is last at 2.
    /// </summary>
    public enum RfiCustomAttributeStatus
    {
        Active, Inactive, Hidden
    }
}
