// Stands in for PEG's collection extensions that 005 calls (working replacement).
using System;
using System.Collections.Generic;

namespace PEG.Extensions
{
    public static class EnumerableExtensions
    {
        public static void Foreach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }
    }
}
