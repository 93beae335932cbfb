/*
 * Fourteen named colors, with DarkBlue first and Transparent last at value 13.
 */
namespace DordeTor.Foundation.Models
{
    public enum ColorType
    {
        DarkBlue,
        Red,
        Tan,
        Yellow,
        Green,
        Teal,
        Blue,
        Purple,
        Pink,
        Brown,
        White,
        Gray,
        Black,
        Transparent
    }
}
