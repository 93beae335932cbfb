namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Us is 0, so a default workflow type is Us.
    /// </summary>
    public enum RfiWorkflowType
    {
        Us,
        Eu
    }
}
