/*
 * Tests small Foundation helpers on their own: delegate calls bound by argument names, the
 * dispose-once rule of CompositeDisposable, and pinning a byte array for native copying.
 */
using System;
using System.Runtime.InteropServices;
using DordeTor.Foundation.Utils;

namespace DordeTor.Foundation.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void DelegateUtilsBindsParametersByName()
        {
            Func<string, int, string> query = (uid, count) => uid + ":" + count;

            // The anonymous object lists count before uid, so binding goes by name, not position:
            // uid = abc and count = 3 give abc:3.
            var result = DelegateUtils.Call(query, new { count = 3, uid = "abc" });

            Assert.Equal("abc:3", result);
        }

        [Fact]
        public void DelegateUtilsRejectsMissingOrMistypedValues()
        {
            Func<string, string> query = uid => uid;

            // The first call has no property named uid; the second has uid, but as an int rather
            // than the string the delegate takes.
            Assert.Throws<ArgumentException>(() => DelegateUtils.Call(query, new { destinationUid = "abc" }));
            Assert.Throws<ArgumentException>(() => DelegateUtils.Call(query, new { uid = 1 }));
        }

        [Fact]
        public void CompositeDisposableDisposesEachItemOnceAndLateItemsAtOnce()
        {
            var disposable = new CompositeDisposable();
            var count = 0;
            new ActionDisposable(() => count++).AddTo(disposable);
            disposable.Add(null);

            disposable.Dispose();
            // The second Dispose must not dispose the item again, so count stays 1; the null added
            // earlier is ignored.
            disposable.Dispose();
            Assert.Equal(1, count);

            // Anything added after Dispose is disposed at once, which takes count to 2.
            disposable.Add(new ActionDisposable(() => count++));
            Assert.Equal(2, count);
        }

        [Fact]
        public void WithFixedPointerHandsOverTheBuffer()
        {
            var buffer = new byte[] { 7, 8, 9 };
            var copy = new byte[3];

            buffer.WithFixedPointer(pointer => Marshal.Copy(pointer, copy, 0, 3));

            Assert.Equal(buffer, copy);
        }
    }
}
