/*
 * Lists how a toast ended: timing out, dismissal, a link click or feedback.
 */
namespace DordeTor.Utils.Toasts
{
    public enum ToastResult
    {
        TimedOut,
        Dismissed,
        HyperlinkClicked,
        PositiveFeedback,
        NegativeFeedback,
    }
}
