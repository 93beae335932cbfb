namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Key names; Space is 0 and the default, Arrowdown is 6.
    /// </summary>
    public enum Keyboard
    {
        Space, Enter, Escape, Arrowright, Arrowleft, Arrowup, Arrowdown
    }
}
