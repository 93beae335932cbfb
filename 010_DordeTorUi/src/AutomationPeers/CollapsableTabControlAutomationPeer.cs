/*
 * A tab control peer whose children are the base tab-item peers followed by peers found by walking
 * the owner's visual tree. This exposes content inside the control to automation clients.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui.AutomationPeers
{
    public class CollapsableTabControlAutomationPeer : TabControlAutomationPeer
    {
        public CollapsableTabControlAutomationPeer(TabControl owner)
            : base(owner)
        {
        }

        protected override List<AutomationPeer> GetChildrenCore()
        {
            // The base peers come first, then the visual-tree peers, in that order.
            return base
                .GetChildrenCore()
                .EmptyIfNull()
                .Concat(AutomationPeerHelper.GetChildPeers(Owner))
                .ToList();
        }
    }
}
