/*
 * Wraps a delegate as a Comparer<T>, so any Func<T, T, int> can be passed wherever an IComparer<T>
 * is expected.
 */
using System;
using System.Collections.Generic;

namespace DordeTor.Library.Utils.Comparers
{
    public class LambdaComparer<T> : Comparer<T>
    {
        private Func<T, T, int> compare;
        public LambdaComparer(Func<T, T, int> compare) => this.compare = compare;
        public override int Compare(T x, T y) => this.compare(x, y);
    }
}
