/*
 * Gives public wrapper types a common base that exposes their native handle and disposes it once.
 * It also compares two wrappers by Kotlin object identity.
 */
namespace CodeGen
{
    using System;

    public abstract class KotlinWrapper : IKotlinPinned, IDisposable
    {
        protected bool isDisposed { get; private set; }

        nint IKotlinPinned.Pinned => GetPinned();

        internal abstract nint GetPinned();

        protected abstract void OnDispose();

        public void Dispose()
        {
            // A repeated Dispose call returns early, so OnDispose runs at most once.
            if (isDisposed) return;

            OnDispose();
            isDisposed = true;
        }

        public bool KotlinReferenceEquals(KotlinWrapper other)
        {
            if (isDisposed) throw new ObjectDisposedException(GetType().Name, "Accessing disposed object");
            // Both wrappers are reinterpreted as Any handles and compared by reference inside
            // Kotlin, so two distinct wrappers of the same object count as equal.
            return other != null && Lib.instance.kotlin.root.KotlinReferenceEquals(this.AsAny(), other.AsAny());
        }
    }
}
