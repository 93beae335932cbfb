/*
 * Names a side, left or right; Left is the default value.
 */
namespace DordeTor.Ui.Utils
{
    public enum Location
    {
        Left, Right
    }
}
