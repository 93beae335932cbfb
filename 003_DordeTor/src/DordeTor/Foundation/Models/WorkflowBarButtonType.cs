namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Primary is 0, so a default button type is Primary.
    /// </summary>
    public enum WorkflowBarButtonType
    {
        Primary, Secondary
    }
}
