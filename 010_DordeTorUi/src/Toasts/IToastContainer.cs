/*
 * Gives access to an IToastManager through the ToastManager property.
 */
using DordeTor.Utils.Toasts;

namespace DordeTor.Ui.Toasts
{
    public interface IToastContainer
    {
        IToastManager ToastManager { get; }
    }
}
