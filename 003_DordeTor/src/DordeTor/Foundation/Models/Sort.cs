namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Sort keys with direction; DisplayIdDesc is 0 and the default, TitleAsc is 7.
    /// </summary>
    public enum Sort
    {
        DisplayIdDesc,
        DisplayIdAsc,
        StatusDesc,
        StatusAsc,
        DueDateDesc,
        DueDateAsc,
        TitleDesc,
        TitleAsc
    }
}
