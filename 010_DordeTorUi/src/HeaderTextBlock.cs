namespace DordeTor.Ui
{
    /// <summary>
    /// A TextBlock for a header; its Type is Header, the TextBlock default.
    /// </summary>
    public class HeaderTextBlock : TextBlock
    {
    }
}
