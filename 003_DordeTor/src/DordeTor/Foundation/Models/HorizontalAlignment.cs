namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Left, Center or Right alignment; Left is the default zero value.
    /// </summary>
    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }
}
