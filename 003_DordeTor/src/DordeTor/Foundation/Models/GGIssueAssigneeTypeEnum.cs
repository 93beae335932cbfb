namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three assignee kinds, User, Role and Company; User is the default value.
    /// </summary>
    public enum GGIssueAssigneeTypeEnum
    {
        User,
        Role,
        Company
    }
}
