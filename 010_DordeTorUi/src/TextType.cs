/*
 * Names text input kinds: normal, decimal and integer, each also signed, or regex.
 */
namespace DordeTor.Ui
{
    /// <summary>
    /// Text Type
    /// </summary>
    public enum TextType
    {
        Normal,
        Decimal,
        DecimalSigned,
        Integer,
        IntegerSigned,
        Regex
    }
}
