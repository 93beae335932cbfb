/*
 * Lists how a dialog closed: escaped, or which button was chosen.
 */
namespace DordeTor.Utils.Dialogs
{
    public enum DialogResult
    {
        Escaped,
        Primary,
        Optional,
        Secondary,
    }
}
