/*
 * Pairs a field report tree node with a group name and sorts such pairs so that nodes in the group
 * named by the localized InThisFolder text come before all others. Inside that group, and across
 * all remaining groups, nodes are ordered by name alone.
 */
using System;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Documents.Navigation
{
    using Resources = DordeTor.Localization.Resources;
    public class GroupedFieldReportTreeNodeViewModel : IGroupedItem, IComparable
    {
        public GroupInfo GroupInfo { get; }
        public FieldReportTreeNodeViewModel TreeNode { get; }

        public GroupedFieldReportTreeNodeViewModel(FieldReportTreeNodeViewModel treeNode, string groupName)
        {
            GroupInfo = new GroupInfo(groupName);

            TreeNode = treeNode;
        }

        public int CompareTo(object obj)
        {
            // Null or any other type returns 1, so this node sorts after it.
            if (!(obj is GroupedFieldReportTreeNodeViewModel other))
            {
                return 1;
            }

            // Compares with the localized resource text, so the match follows the current UI
            // language.
            var isThisInFolder = GroupInfo.Name == Resources.InThisFolder;
            var isOtherInFolder = other.GroupInfo.Name == Resources.InThisFolder;
            if (isThisInFolder && isOtherInFolder)
            {
                // Both in the folder: "Alpha" against "Beta" is negative, so Alpha comes first.
                return TreeNode.Name.CompareTo(other.TreeNode.Name);
            }
            // Only this node is in the folder, so it precedes the other whatever their names.
            if (isThisInFolder)
            {
                return -1;
            }
            if (isOtherInFolder)
            {
                return 1;
            }
            // Group names are ignored here, so node "A" in group "Z" still precedes node "B" in
            // group "A".
            return TreeNode.Name.CompareTo(other.TreeNode.Name);
        }
    }
}
