/*
 * Wraps a native factory that, given a ProjectUid, supplies per-project objects: client hooks, an
 * entitlements validator function and an event listener function. The factory is created through a
 * public parameterless constructor backed by native creation. Each per-project method checks
 * isDisposed, passes this object's reference and the project's reference to native code, and hands
 * back a new wrapper or KotlinRef that the factory does not keep. Casting and reference helpers
 * follow the same pattern as the other wrappers.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    using System;
    using CodeGen;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push;

    public partial class WindowsPushQueueInterfaceFactory : KotlinWrapper
    {
        /// <summary>
        /// Set once in the constructor and released in OnDispose; every native call below passes
        /// its Ref.
        /// </summary>
        internal readonly KotlinRef<WindowsPushQueueInterfaceFactory__Internal> pointer;

        internal WindowsPushQueueInterfaceFactory(WindowsPushQueueInterfaceFactory__Internal item)
        {
            pointer = new KotlinRef<WindowsPushQueueInterfaceFactory__Internal>(item);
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
            if (other == null)
            {
                // Null counts as castable so TryCastFrom(null) yields null through FromPinned and
                // CastFrom(null) returns null, not an exception.
                return true;
            }
            else
            {
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueInterfaceFactory.Type());
            }
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsPushQueueInterfaceFactory if the KotlinWrapper is the right class.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsPushQueueInterfaceFactory if is the right class, else null.</returns>
        public static WindowsPushQueueInterfaceFactory TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return WindowsPushQueueInterfaceFactory.FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsPushQueueInterfaceFactory.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsPushQueueInterfaceFactory.</returns>
        /// <exception cref="System.InvalidCastException">Throws if the KotlinWrapper is not the right class.</exception>
        public static WindowsPushQueueInterfaceFactory CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);

            // Either a failed type check or a zero pinned handle leads here.
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsPushQueueInterfaceFactory");
            }

            return result;
        }

        internal static WindowsPushQueueInterfaceFactory FromStableRef(IntPtr stableRef)
        {
            // Uses the resolved handle directly, without the CreateNewRef step of FromPinned.
            return new WindowsPushQueueInterfaceFactory(new WindowsPushQueueInterfaceFactory__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static WindowsPushQueueInterfaceFactory FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // CreateNewRef gives the new wrapper its own reference, distinct from the source
            // wrapper's KotlinRef.
            return new WindowsPushQueueInterfaceFactory(new WindowsPushQueueInterfaceFactory__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// Returns a new ref to this instance.
        /// </summary>
        /// <returns>A new ref to this instance.</returns>
        public WindowsPushQueueInterfaceFactory CreateNewRef()
        {
            return WindowsPushQueueInterfaceFactory.FromPinned(this);
        }

        private static WindowsPushQueueInterfaceFactory__Internal BuildNative()
        {
            // Static so the parameterless constructor can call it before the instance exists.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueInterfaceFactory.WindowsPushQueueInterfaceFactory();
        }

        public WindowsPushQueueInterfaceFactory()
            : this(BuildNative())
        {
        }

        public PushQueueClientHooks ClientHooksForProject(ProjectUid projectUid)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsPushQueueInterfaceFactory), "Accessing disposed object");
            }
            // Returns a fresh PushQueueClientHooks wrapper on every call, so two calls for the
            // same project give two distinct wrappers.
            return new PushQueueClientHooks(Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueInterfaceFactory.ClientHooksForProject(this.pointer.Ref, projectUid.pointer.Ref));
        }

        internal KotlinRef<KotlinFunction0__Internal> EntitlementsValidatorForProject(ProjectUid projectUid)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsPushQueueInterfaceFactory), "Accessing disposed object");
            }
            // Wrap turns the returned native function into a KotlinRef; the factory keeps no copy,
            // so disposing it is up to the caller.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueInterfaceFactory.EntitlementsValidatorForProject(this.pointer.Ref, projectUid.pointer.Ref).Wrap();
        }

        internal KotlinRef<KotlinFunction1__Internal> EventListenerForProject(ProjectUid projectUid)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsPushQueueInterfaceFactory), "Accessing disposed object");
            }
            // As above for the event listener: the caller gets a KotlinRef around the native
            // one-argument function, not a managed delegate, and disposes it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsPushQueueInterfaceFactory.EventListenerForProject(this.pointer.Ref, projectUid.pointer.Ref).Wrap();
        }



    }
}
