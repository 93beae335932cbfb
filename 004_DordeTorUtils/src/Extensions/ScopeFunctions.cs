/*
 * Adds two chaining helpers: Let returns what block makes of the value, Also runs block and
 * returns the value itself.
 */
using System;

namespace DordeTor.Utils.Extensions
{
    public static class ScopeFunctions
    {
        public static U Let<T, U>(this T obj, Func<T, U> block)
        {
            return block(obj);
        }

        public static T Also<T>(this T obj, Action<T> block)
        {
            block(obj);
            return obj;
        }

    }
}
