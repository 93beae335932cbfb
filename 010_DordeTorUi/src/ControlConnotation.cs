/*
 * Names the connotation a control can carry; Normal is the default value.
 */
namespace DordeTor.Ui
{
    public enum ControlConnotation
    {
        Normal,
        Warning,
        Negative,
        Positive
    };
}
