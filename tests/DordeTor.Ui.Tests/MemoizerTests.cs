/*
 * Checks that Memoizer.Memoize calls the wrapped function once for each distinct argument and
 * serves repeats from its cache, and that a thrown exception is not stored.
 */
using System;
using DordeTor.Ui.Utils;

namespace DordeTor.Ui.Tests
{
    public class MemoizerTests
    {
        [Fact]
        public void ComputesEachArgumentOnce()
        {
            var calls = 0;
            var length = Memoizer.Memoize<string, int>(s => { calls++; return s.Length; });

            Assert.Equal(3, length("abc"));
            Assert.Equal(3, length("abc"));
            Assert.Equal(2, length("ab"));
            // One call for "abc" and one for "ab"; the second "abc" comes from the cache.
            Assert.Equal(2, calls);
        }

        [Fact]
        public void DoesNotCacheAFailure()
        {
            var calls = 0;
            var parse = Memoizer.Memoize<string, int>(s => { if (calls++ == 0) throw new FormatException(); return int.Parse(s); });

            Assert.Throws<FormatException>(() => parse("7"));
            // The second call runs the function again and gets 7.
            Assert.Equal(7, parse("7"));
        }
    }
}
