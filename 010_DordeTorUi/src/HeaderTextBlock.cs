namespace DordeTor.Ui
{
    /// <summary>
    /// A TextBlock set as a header.
    /// </summary>
    public class HeaderTextBlock : TextBlock
    {
        static HeaderTextBlock()
        {
            TypeProperty.OverrideMetadata(typeof(HeaderTextBlock), new System.Windows.FrameworkPropertyMetadata(FontTypes.Header));
        }
    }
}
