/*
 * AddTo registers an item with a CompositeDisposable and returns the same item, so creation and
 * registration fit in one expression.
 */
using System;

namespace DordeTor.Foundation.Utils
{
    internal static class CompositeDisposableExtensions
    {
        public static  T AddTo<T>(this T item, CompositeDisposable disposable) where T : IDisposable
        {
            disposable.Add(item);
            return item;
        }
    }
}
