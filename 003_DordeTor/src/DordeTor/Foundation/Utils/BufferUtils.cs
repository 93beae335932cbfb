using System;

namespace DordeTor.Foundation.Utils
{
    public static class BufferUtils
    {
        /// <summary>
        /// Perform unsafe operation #action with fixed memory location of #buffer.
        /// </summary>
        /// <param name="buffer">Buffer</param>
        /// <param name="action">Unsafe </param>
        public static unsafe void WithFixedPointer(this byte[] buffer, Action<IntPtr> action)
        {
            fixed (byte* bufferPtr = buffer)
            {
                action(new IntPtr(bufferPtr));
            }
        }
    }
}
