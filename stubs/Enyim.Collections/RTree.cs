// Working replacement for Enyim.Collections (not served): an R-tree of boxes, packed by
// sort-tile-recursive grouping each time items are loaded.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enyim.Collections
{
    /// <summary>
    /// An axis-aligned box from (X1, Y1) to (X2, Y2).
    /// </summary>
    public class Envelope
    {
        public Envelope(double x1, double y1, double x2, double y2)
        {
            X1 = x1;
            Y1 = y1;
            X2 = x2;
            Y2 = y2;
        }

        public double X1 { get; }
        public double Y1 { get; }
        public double X2 { get; }
        public double Y2 { get; }

        public bool Intersects(Envelope other) =>
            other.X1 <= X2 && other.Y1 <= Y2 && other.X2 >= X1 && other.Y2 >= Y1;

        internal static Envelope Union(IEnumerable<Envelope> envelopes)
        {
            var all = envelopes.ToList();
            return new Envelope(all.Min(x => x.X1), all.Min(x => x.Y1), all.Max(x => x.X2), all.Max(x => x.Y2));
        }
    }

    /// <summary>
    /// An item of the tree with its box; inner nodes hold children instead of data.
    /// </summary>
    public class RTreeNode<T>
    {
        public RTreeNode(T data, Envelope envelope)
        {
            Data = data;
            Envelope = envelope;
        }

        internal RTreeNode(List<RTreeNode<T>> children)
        {
            Children = children;
            Envelope = Envelope.Union(children.Select(x => x.Envelope));
        }

        public T Data { get; }

        public Envelope Envelope { get; }

        internal List<RTreeNode<T>> Children { get; }
    }

    public class RTree<T>
    {
        private readonly int maxEntries;
        private readonly List<RTreeNode<T>> items = new List<RTreeNode<T>>();
        private RTreeNode<T> root;

        public RTree(int maxEntries = 9)
        {
            this.maxEntries = Math.Max(4, maxEntries);
        }

        public void Clear()
        {
            items.Clear();
            root = null;
        }

        /// <summary>
        /// Adds the items and packs the tree again.
        /// </summary>
        public void Load(IEnumerable<RTreeNode<T>> nodes)
        {
            items.AddRange(nodes);
            var level = items.ToList();
            while (level.Count > maxEntries)
            {
                level = Pack(level);
            }

            root = level.Count == 0 ? null : new RTreeNode<T>(level);
        }

        /// <summary>
        /// The items whose box meets the given box.
        /// </summary>
        public IEnumerable<RTreeNode<T>> Search(Envelope envelope)
        {
            var found = new List<RTreeNode<T>>();
            if (root == null)
            {
                return found;
            }

            var pending = new Stack<RTreeNode<T>>();
            pending.Push(root);
            while (pending.Count > 0)
            {
                var node = pending.Pop();
                foreach (var child in node.Children.Where(x => x.Envelope.Intersects(envelope)))
                {
                    if (child.Children == null)
                    {
                        found.Add(child);
                    }
                    else
                    {
                        pending.Push(child);
                    }
                }
            }

            return found;
        }

        private List<RTreeNode<T>> Pack(List<RTreeNode<T>> nodes)
        {
            var groups = (int)Math.Ceiling(nodes.Count / (double)maxEntries);
            var slices = (int)Math.Ceiling(Math.Sqrt(groups));
            var sliceSize = slices * maxEntries;
            var packed = new List<RTreeNode<T>>();
            foreach (var slice in Chunk(nodes.OrderBy(x => x.Envelope.X1 + x.Envelope.X2).ToList(), sliceSize))
            {
                foreach (var group in Chunk(slice.OrderBy(x => x.Envelope.Y1 + x.Envelope.Y2).ToList(), maxEntries))
                {
                    packed.Add(new RTreeNode<T>(group));
                }
            }

            return packed;
        }

        private static IEnumerable<List<RTreeNode<T>>> Chunk(List<RTreeNode<T>> nodes, int size)
        {
            for (var i = 0; i < nodes.Count; i += size)
            {
                yield return nodes.GetRange(i, Math.Min(size, nodes.Count - i));
            }
        }
    }
}
