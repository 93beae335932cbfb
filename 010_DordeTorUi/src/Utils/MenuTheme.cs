/*
 * Names menu colour themes; Light is the default value.
 */
namespace DordeTor.Ui.Utils
{
    public enum MenuTheme
    {
        Light,
        Dark
    }
}
