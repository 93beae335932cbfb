/*
 * Mirrors each source change: an added item is inserted at the source's index, and a removed item
 * is removed by value.
 */
namespace DordeTor.Utils.Collections
{
    public class DerivedCollection<T> : DerivedCollectionBase<T, T>
    {
        public DerivedCollection(bool disposeSources) : base(disposeSources) { }

        protected override void SourceAdded(T item, int index)
        {
            Insert(index, item);
        }

        protected override void SourceRemoved(T item, int index)
        {
            Remove(item);
        }
    }
}
