/*
 * Layout container holding serialized child items, with a depth-first walk over itself and every
 * nested item.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public abstract class Collection : Item
    {
        [DataMember(Name = "children")]
        public Item[] Children { get; set; }

        /// <summary>
        /// Using pattern that allow you to do
        /// foreach (Item item in block.Descendants) {}
        /// </summary>
        public IEnumerable<Item> Descendants()
        {
            // Starts with the collection itself; an explicit stack replaces recursion.
            Stack<Item> items = new Stack<Item>(new[] { this });
            while (items.Count > 0)
            {
                Item node = items.Pop();
                yield return node;
                if (node is Collection c)
                {
                    // Pushed in order, so the last child pops first: children [A, B] yield B's
                    // subtree before A's.
                    foreach (Item child in c.Children)
                    {
                        items.Push(child);
                    }
                }
            }
        }
    }
}
