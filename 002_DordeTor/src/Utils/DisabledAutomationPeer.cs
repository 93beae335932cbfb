/*
 * Automation peer that exposes its element as a window with a fixed name and no children, hiding
 * the element's contents from UI automation clients.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;

namespace DordeTor.Utils
{
	public class DisabledAutomationPeer : FrameworkElementAutomationPeer
	{
		public DisabledAutomationPeer(FrameworkElement owner) : base(owner)
		{
		}

		protected override string GetNameCore()
		{
			return nameof(DisabledAutomationPeer);
		}

		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			return AutomationControlType.Window;
		}

		/// <summary>
		/// An empty list stops clients from walking into descendant elements.
		/// </summary>
		protected override List<AutomationPeer> GetChildrenCore()
		{
			return new List<AutomationPeer>();
		}
	}
}
