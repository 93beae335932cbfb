/*
 * Lists message box kinds: error, warning, question or information.
 */
namespace DordeTor.Utils.Dialogs
{
    public enum MessageBoxType
    {
        Error,
        Warning,
        Question,
        Information,
    }
}
