/*
 * Called from page script when the page gains focus. It moves WPF keyboard focus into the hosted
 * Windows Forms browser on the main thread, and does nothing when the host is null.
 */
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using DordeTor.Library.Utils;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class FocusManagerBridge
    {
        private WindowsFormsHost host;

        public FocusManagerBridge(WindowsFormsHost host)
        {
            this.host = host;
        }

        public void NotifyHasFocus()
        {
            MainThreadServices.RunOnMainThread(() => { this.host?.TabInto(new TraversalRequest(FocusNavigationDirection.Next)); });
        }
    }
}
