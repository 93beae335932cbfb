namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    using System;
    using CodeGen;

    public partial class WindowsPushQueueClientHooks : KotlinWrapper
    {
        /// <summary>
        /// Holds the native push-queue hooks object for a single project. It is released in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<WindowsPushQueueClientHooks__Internal> pointer;

        internal WindowsPushQueueClientHooks(WindowsPushQueueClientHooks__Internal item)
        {
            pointer = new KotlinRef<WindowsPushQueueClientHooks__Internal>(item);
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
            // Null is castable so that TryCastFrom(null) yields null through FromPinned.
            if (other == null)
            {
                return true;
            }
            else
            {
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueClientHooks.Type());
            }
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsPushQueueClientHooks if the KotlinWrapper is the right class.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsPushQueueClientHooks if is the right class, else null.</returns>
        public static WindowsPushQueueClientHooks TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return WindowsPushQueueClientHooks.FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsPushQueueClientHooks.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsPushQueueClientHooks.</returns>
        /// <exception cref="System.InvalidCastException">Throws if the KotlinWrapper is not the right class.</exception>
        public static WindowsPushQueueClientHooks CastFrom(KotlinWrapper other)
        {
            // A null input gives null. Only a mismatched native type throws.
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);

            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsPushQueueClientHooks");
            }

            return result;
        }

        internal static WindowsPushQueueClientHooks FromStableRef(IntPtr stableRef)
        {
            return new WindowsPushQueueClientHooks(new WindowsPushQueueClientHooks__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static WindowsPushQueueClientHooks FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // This takes a new reference, so the source and the copy can each be disposed on their
            // own.
            return new WindowsPushQueueClientHooks(new WindowsPushQueueClientHooks__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// Returns a new ref to this instance.
        /// </summary>
        /// <returns>A new ref to this instance.</returns>
        public WindowsPushQueueClientHooks CreateNewRef()
        {
            return WindowsPushQueueClientHooks.FromPinned(this);
        }

        private static WindowsPushQueueClientHooks__Internal BuildNative(ProjectUid projectUid)
        {
            // The hooks are bound to this project at construction time, and the wrapper offers no
            // way to rebind them.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueClientHooks.WindowsPushQueueClientHooks(projectUid.pointer.Ref);
        }

        public WindowsPushQueueClientHooks(ProjectUid projectUid)
            : this(BuildNative(projectUid))
        {
        }

        /// <summary>
        /// The amount is passed to the native side unchanged. No range check is done here, so zero
        /// or negative values reach the core as they are.
        /// </summary>
        public void IncrementProjectVersion(Int32 amount)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsPushQueueClientHooks), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueClientHooks.IncrementProjectVersion(this.pointer.Ref, amount);
        }



    }
}
