/*
 * Owns one native stable handle and releases it exactly once, either through Dispose or, as a
 * fallback, in the finalizer. The Ref and Pinned properties expose the wrapped handle while the
 * object is alive.
 */
namespace CodeGen
{
    using System;

    internal class KotlinRef<T> : IDisposable, IKotlinPinned
        where T : struct, IKotlinPinned
    {
        private readonly T reference;

        private bool disposedValue;

        public T Ref
        {
            get
            {
                CheckUseAfterFree();

                return reference;
            }
        }

        /// <summary>
        /// Finalization is suppressed because the default struct holds a zero handle that has
        /// nothing to release; an explicit Dispose still passes that zero to DisposeStablePointer.
        /// </summary>
        public KotlinRef() : this(default(T)!)
        {
            GC.SuppressFinalize(this);
        }

        public KotlinRef(T reference)
        {
            this.reference = reference;
        }

        public nint Pinned
        {
            get
            {
                CheckUseAfterFree();

                return reference.Pinned;
            }
        }

        public override string ToString()
        {
            // Removing "+__Internal" shortens the nested type name for log output; the handle is
            // printed in hexadecimal.
            return "KotlinRef to " + typeof(T).ToString().Replace("+__Internal", "") + " at 0x" + reference.Pinned.ToString("x");
        }

        private void CheckUseAfterFree()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            CheckUseAfterFree();

            // disposedValue stops a second Dispose call from releasing the same handle twice.
            if (!disposedValue)
            {
                Lib.instance.DisposeStablePointer(reference.Pinned);
                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// logs the leak, makes sure the runtime is initialized on the finalizer thread, and then
        /// releases the handle.
        /// </summary>
        ~KotlinRef()
        {
            Lib.instance.kotlin.root.LogDebug($"Fallback release of {this} in finalizer");
            Lib.instance.kotlin.root.InitRuntimeIfNeeded();

            Lib.instance.DisposeStablePointer(reference.Pinned);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
