namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    using System;
    using CodeGen;

    public partial class WindowsNetworkDisposable : KotlinWrapper
    {
        /// <summary>
        /// Holds the reference to the native disposable that wraps a cancel callback. It is
        /// released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<WindowsNetworkDisposable__Internal> pointer;

        internal WindowsNetworkDisposable(WindowsNetworkDisposable__Internal item)
        {
            pointer = new KotlinRef<WindowsNetworkDisposable__Internal>(item);
        }

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override String ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        /// <summary>
        /// Returns true if the KotlinWrapper is the right class to wrap this.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>True if the KotlinWrapper is the right class to wrap this.</returns>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            // Null is treated as castable so that TryCastFrom(null) returns null instead of
            // failing the type check.
            if (other == null)
            {
                return true;
            }
            else
            {
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetworkDisposable.Type());
            }
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsNetworkDisposable if the KotlinWrapper is the right class.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsNetworkDisposable if is the right class, else null.</returns>
        public static WindowsNetworkDisposable TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return WindowsNetworkDisposable.FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsNetworkDisposable.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsNetworkDisposable.</returns>
        /// <exception cref="System.InvalidCastException">Throws if the KotlinWrapper is not the right class.</exception>
        public static WindowsNetworkDisposable CastFrom(KotlinWrapper other)
        {
            // A null input gives null. A non-null wrapper of the wrong type throws
            // InvalidCastException.
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);

            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsNetworkDisposable");
            }

            return result;
        }

        internal static WindowsNetworkDisposable FromStableRef(IntPtr stableRef)
        {
            return new WindowsNetworkDisposable(new WindowsNetworkDisposable__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static WindowsNetworkDisposable FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // This takes a new reference, so each wrapper disposes only its own reference.
            return new WindowsNetworkDisposable(new WindowsNetworkDisposable__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// Returns a new ref to this instance.
        /// </summary>
        /// <returns>A new ref to this instance.</returns>
        public WindowsNetworkDisposable CreateNewRef()
        {
            return WindowsNetworkDisposable.FromPinned(this);
        }

        private static WindowsNetworkDisposable__Internal BuildNative(KotlinFunction0__Internal cancelImpl)
        {
            // The native object is built around cancelImpl, which is the function run when Cancel
            // is called.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetworkDisposable.WindowsNetworkDisposable(cancelImpl);
        }

        internal WindowsNetworkDisposable(KotlinFunction0__Internal cancelImpl)
            : this(BuildNative(cancelImpl))
        {
        }

        /// <summary>
        /// Passes the cancel request to the native side. This throws if the wrapper has already
        /// been disposed.
        /// </summary>
        public void Cancel()
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsNetworkDisposable), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.windowsNetworkDisposable.Cancel(this.pointer.Ref);
        }



    }
}
