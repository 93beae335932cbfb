/*
 * Gives access to a WindowBase through the Window property.
 */
namespace DordeTor.Ui.Windows
{
    public interface IWindowProvider
    {
        WindowBase Window { get; }
    }
}
