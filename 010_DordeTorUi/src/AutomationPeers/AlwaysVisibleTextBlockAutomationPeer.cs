/*
 * An automation peer for a TextBlock that always reports itself as a control element, so the text
 * appears in the control view of the automation tree.
 */
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace DordeTor.Ui.AutomationPeers
{
    public class AlwaysVisibleTextBlockAutomationPeer : TextBlockAutomationPeer
    {
        public AlwaysVisibleTextBlockAutomationPeer(TextBlock textBlock)
            : base(textBlock)
        {
        }

        protected override bool IsControlElementCore() => true;
    }
}
