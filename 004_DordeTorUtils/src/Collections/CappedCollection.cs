/*
 * Holds at most cap items, mirroring the first cap items of the source list under locker; inserts
 * at or beyond position cap are ignored.
 */
namespace DordeTor.Utils.Collections
{
    public class CappedCollection<T> : DerivedCollection<T>
    {
        private readonly int cap;

        public CappedCollection(bool disposeSources, int cap) : base(disposeSources)
        {
            this.cap = cap;
        }

        protected override void SourceAdded(T item, int index)
        {
            lock (locker)
            {
                if (index < cap)
                {
                    if (Count == cap)
                    {
                        // The source already holds the new item, so index cap is the one pushed
                        // out: with cap 3, inserting x at 1 makes a,x,b,c and drops c.
                        T last = SourceItems[cap];
                        Remove(last);
                    }
                    Insert(index, item);
                }
            }
        }   

        protected override void SourceRemoved(T item, int index)
        {
            lock (locker)
            {
                if (Contains(item))
                {
                    Remove(item);
                    if (SourceItems.Count >= cap)
                    {
                        T last = SourceItems[cap - 1];
                        Add(last);
                    }
                }
            }
        }
    }
}
