/*
 * Gives the debugger a flat view of a derived collection's items.
 */
using System.Diagnostics;
using System.Linq;

namespace DordeTor.Utils.Collections
{
    internal sealed class DerivedCollectionDebugView<TSource, TDerived>
    {
        private DerivedCollectionBase<TSource, TDerived> collection;

        public DerivedCollectionDebugView(DerivedCollectionBase<TSource, TDerived> collection)
        {
            this.collection = collection;
        }

        /// <summary>
        /// RootHidden shows the array's elements directly under the collection.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public TDerived[] Items => this.collection.ToArray();
    }
}
