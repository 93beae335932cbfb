namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// DownloadProject is 0 and the default; the last member is 3.
    /// </summary>
    public enum OnClickAction
    {
        DownloadProject,
        OpenProjectOrShowSkipUpdateDialog,
        BlockingDialog,
        OpenProjectAfterNonBlockingDialog
    }
}
