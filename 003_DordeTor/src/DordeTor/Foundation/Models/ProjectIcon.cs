namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// IconBuilding is 0 and the default; IndeterminateProgressBar is 2.
    /// </summary>
    public enum ProjectIcon
    {
        IconBuilding,
        IconDownloadGray,
        IndeterminateProgressBar,
    }
}
