/*
 * Inserting first grows the root by doubling until it holds the new bounds, rebuilding it from
 * every entry. The entry then goes down to the deepest node whose quarter wholly contains it. A
 * node splits into four equal quarters once it holds more than eight entries. Queries skip any
 * node whose bounds miss the area. Nodes never merge back, and the root never shrinks after
 * removals.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas
{
    /// <summary>
    /// Items stored by their bounds, to find those that intersect an area without looking at
    /// every item. Each node keeps the items that straddle its quarters and hands the others down;
    /// the root grows to take in items outside it. Enumerating gives every item.
    /// </summary>
    public class PriorityQuadTree<T> : IEnumerable<T>
    {
        private const int MaxItemsBeforeSplit = 8;

        private Node root;

        public void Insert(T item, Rect bounds)
        {
            if (root == null)
            {
                // A zero-sized first item still gets a root at least 1 by 1, since doubling a zero
                // width or height would never make the root contain anything else.
                root = new Node(new Rect(bounds.X, bounds.Y, System.Math.Max(bounds.Width, 1), System.Math.Max(bounds.Height, 1)));
            }

            while (!root.Bounds.Contains(bounds))
            {
                // Each growth doubles the size about the same centre: a root at (0,0,10,10)
                // becomes (-5,-5,20,20).
                var grown = new Node(new Rect(root.Bounds.X - root.Bounds.Width / 2, root.Bounds.Y - root.Bounds.Height / 2,
                    root.Bounds.Width * 2, root.Bounds.Height * 2));
                // Every entry is inserted again so the new root rebuilds its quarters around the
                // new bounds.
                foreach (var entry in root.AllEntries())
                {
                    grown.Insert(entry);
                }

                root = grown;
            }

            root.Insert(new KeyValuePair<T, Rect>(item, bounds));
        }

        public bool Remove(T item) => root != null && root.Remove(item);

        public IEnumerable<T> GetItemsIntersecting(Rect bounds) =>
            root == null ? Enumerable.Empty<T>() : root.Intersecting(bounds).Select(x => x.Key);

        public IEnumerator<T> GetEnumerator() =>
            (root == null ? Enumerable.Empty<T>() : root.AllEntries().Select(x => x.Key)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private class Node
        {
            private readonly List<KeyValuePair<T, Rect>> entries = new List<KeyValuePair<T, Rect>>();
            private Node[] quarters;

            public Node(Rect bounds) => Bounds = bounds;

            public Rect Bounds { get; }

            public void Insert(KeyValuePair<T, Rect> entry)
            {
                // An entry goes to the first quarter that wholly contains it. One that straddles
                // the dividing lines stays in this node.
                var quarter = quarters?.FirstOrDefault(x => x.Bounds.Contains(entry.Value));
                if (quarter != null)
                {
                    quarter.Insert(entry);
                    return;
                }

                entries.Add(entry);
                // The split happens on the ninth entry at a node without quarters, and only while
                // both sides exceed 1, which stops endless halving of tiny areas. The held entries
                // are then inserted again so that those fitting a quarter move down.
                if (quarters == null && entries.Count > MaxItemsBeforeSplit && Bounds.Width > 1 && Bounds.Height > 1)
                {
                    var halfWidth = Bounds.Width / 2;
                    var halfHeight = Bounds.Height / 2;
                    quarters = new[]
                    {
                        new Node(new Rect(Bounds.X, Bounds.Y, halfWidth, halfHeight)),
                        new Node(new Rect(Bounds.X + halfWidth, Bounds.Y, halfWidth, halfHeight)),
                        new Node(new Rect(Bounds.X, Bounds.Y + halfHeight, halfWidth, halfHeight)),
                        new Node(new Rect(Bounds.X + halfWidth, Bounds.Y + halfHeight, halfWidth, halfHeight)),
                    };
                    var held = entries.ToList();
                    entries.Clear();
                    held.ForEach(Insert);
                }
            }

            public bool Remove(T item)
            {
                // Only the first entry equal to item under EqualityComparer<T>.Default is removed,
                // so duplicates need one call each. False means no node held the item.
                var index = entries.FindIndex(x => EqualityComparer<T>.Default.Equals(x.Key, item));
                if (index >= 0)
                {
                    entries.RemoveAt(index);
                    return true;
                }

                return quarters != null && quarters.Any(x => x.Remove(item));
            }

            public IEnumerable<KeyValuePair<T, Rect>> Intersecting(Rect bounds)
            {
                // Results are lazy, and a node outside the area is skipped together with its whole
                // subtree.
                if (!Bounds.IntersectsWith(bounds))
                {
                    return Enumerable.Empty<KeyValuePair<T, Rect>>();
                }

                var found = entries.Where(x => x.Value.IntersectsWith(bounds));
                return quarters == null ? found : found.Concat(quarters.SelectMany(x => x.Intersecting(bounds)));
            }

            public IEnumerable<KeyValuePair<T, Rect>> AllEntries() =>
                quarters == null ? entries : entries.Concat(quarters.SelectMany(x => x.AllEntries()));
        }
    }
}
