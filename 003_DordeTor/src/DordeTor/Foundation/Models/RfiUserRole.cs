namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// ProjectAdmin is 0, so a default role is ProjectAdmin.
    /// </summary>
    public enum RfiUserRole
    {
        ProjectAdmin, ProjectUser
    }
}
