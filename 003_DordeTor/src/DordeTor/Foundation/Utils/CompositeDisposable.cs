/*
 * Collects disposables and disposes all of them together, once, in the order they were added. An
 * item added after disposal is disposed immediately instead of being stored, and null items are
 * accepted and skipped.
 */
using System;
using System.Collections.Generic;

namespace DordeTor.Foundation.Utils
{
    internal class CompositeDisposable : IDisposable
    {
        private bool isDisposed;
        private readonly List<IDisposable> storage = new List<IDisposable>();

        public void Add(IDisposable item)
        {
            if (isDisposed)
            {
                item?.Dispose();
            }
            else
            {
                storage.Add(item);
            }
        }

        public void Dispose()
        {
            if (isDisposed) return;
            isDisposed = true;
            foreach (var item in storage)
            {
                item?.Dispose();
            }
            storage.Clear();
        }
    }
}
