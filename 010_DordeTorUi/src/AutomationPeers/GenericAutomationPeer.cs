/*
 * A general peer for any UIElement whose children merge the default child peers with peers found
 * by walking the owner's visual tree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui.AutomationPeers
{
    public class GenericAutomationPeer : UIElementAutomationPeer
    {
        public GenericAutomationPeer(UIElement owner)
            :base(owner)
        {
        }

        protected override List<AutomationPeer> GetChildrenCore()
        {
            // Distinct removes a peer that both sources return, so each child is listed once.
            return base
                .GetChildrenCore()
                .EmptyIfNull()
                .Concat(AutomationPeerHelper.GetChildPeers(Owner))
                .Distinct()
                .ToList();
        }
    }
}
