using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Media;

namespace DordeTor.Ui.AutomationPeers
{
    public static class AutomationPeerHelper
    {
        /// <summary>
        /// Collects automation peers for all visual descendants of the element.
        /// </summary>
        public static List<AutomationPeer> GetChildPeers(UIElement element)
        {
            return GetChildPeers(element, null);
        }

        internal static List<AutomationPeer> GetChildPeers(UIElement element, Type? typeFilter)
        {
            var result = new List<AutomationPeer>();
            var childrenCount = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < childrenCount; i++)
            {
                if (VisualTreeHelper.GetChild(element, i) is UIElement child)
                {
                    // Should we stop traversing this specific branch in the tree if we encounter a matching type?
                    if (typeFilter == null || child.GetType() != typeFilter)
                    {
                        // Avoid having the Control to guess the AutomationPeer for the Child
                        // This will help in situations we want to avoid having odd structures (the AutomationPeer Tree can be different from the Visual Tree)
                        var childPeer = UIElementAutomationPeer.CreatePeerForElement(child);
                        // An element with its own peer stands for its subtree; elements without
                        // one are searched further down.
                        if (childPeer != null)
                        {
                            result.Add(childPeer);
                        }
                        else
                        {
                            result.AddRange(GetChildPeers(child, typeFilter));
                        }
                    }
                }
            }

            return result;
        }
    }
}
