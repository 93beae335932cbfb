/*
 * Wraps a one-argument function with a private dictionary cache, so each distinct argument is
 * computed once per wrapper.
 */
using System;
using System.Collections.Generic;

namespace DordeTor.Ui.Utils
{
    public static class Memoizer
    {
        public static Func<A, R> Memoize<A, R>(Func<A, R> f)
        {
            var dict = new Dictionary<A, R>();
            return
                arg => {
                    // A null argument makes the dictionary throw; if f throws, nothing is cached
                    // and the next call retries.
                    if (!dict.TryGetValue(arg, out R val))
                    {
                        val = f(arg);
                        dict.Add(arg, val);
                    }

                    return val;
                };
        }
    }
}
