namespace DordeTor.Utils.Toasts
{
    /// <summary>
    /// A toast that an IToastManager can show.
    /// </summary>
    public interface IToast
    {
    }
}
