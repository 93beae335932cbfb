namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// View is 0 and the default; Control is last at 5.
    /// </summary>
    public enum SheetPermissions
    {
        View,
        Download,
        PublishMarkup,
        Publish,
        Edit,
        Control,
    }
}
