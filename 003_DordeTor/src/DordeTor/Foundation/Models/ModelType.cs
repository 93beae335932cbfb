namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Revit is 0, so a default value is Revit, not Unknown.
    /// </summary>
    public enum ModelType
    {
        Revit, Unknown,
    }
}
