/*
 * Orders toast priorities from Immediate down to MinPriority; Immediate is the default value.
 */
namespace DordeTor.Ui.Toasts
{
    public enum ToastPriority
    {
        Immediate,
        HighPriority,
        Normal,
        MinPriority
    }
}
