using System;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Guard that the wrappers call before touching their native object.
    /// </summary>
    internal static class ThrowIf
    {
        public static void Disposed(bool isDisposed, object owner)
        {
            if (isDisposed)
                throw new ObjectDisposedException(owner.GetType().Name, "Accessing disposed object");
        }
    }
}
