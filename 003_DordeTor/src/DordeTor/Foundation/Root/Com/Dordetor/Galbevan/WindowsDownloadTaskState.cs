/*
 * Wraps a native Kotlin object that maps download tasks to their run state, exposing lookups by
 * DownloadTask key, a completed count and a size. Each wrapper owns one KotlinRef in pointer, and
 * every public member checks isDisposed from KotlinWrapper before calling native code, throwing
 * ObjectDisposedException once disposed. Instances are built from a native map through the
 * internal constructor, from an existing wrapper through FromPinned or CastFrom, or from a stable
 * reference through FromStableRef.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    using System;
    using CodeGen;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Project;
    using DordeTor.Foundation.Models;

    public class WindowsDownloadTaskState : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object, set once in the constructor and released in
        /// OnDispose; GetPinned exposes its handle for type checks and for creating further
        /// references.
        /// </summary>
        internal readonly KotlinRef<WindowsDownloadTaskState__Internal> pointer;

        /// <summary>
        /// Both counts come from native code only on first access and are then cached by Lazy, so
        /// later reads return that first value without another native call and without repeating
        /// the disposed check.
        /// </summary>
        private readonly Lazy<int> lazyCompletedCount;
        private readonly Lazy<int> lazySize;

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        public int CompletedCount => this.lazyCompletedCount.Value;
        public int Size => this.lazySize.Value;

        internal WindowsDownloadTaskState(WindowsDownloadTaskState__Internal item)
        {
            this.pointer = item.Wrap();

            // The model accessor is resolved once here and captured by both lambdas together with
            // item, so the getters read from the internal item given at construction rather than
            // from pointer.Ref.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState;
            this.lazyCompletedCount = new Lazy<int>(() =>
                                        {
                                            // Only runs on the first read; if the wrapper was
                                            // already disposed then, Lazy in its default mode
                                            // caches the ObjectDisposedException and rethrows it
                                            // on every later read.
                                            if (this.isDisposed)
                                            {
                                                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
                                            }
                                            return model.Get_CompletedCount(item);
                                        }
            );
            this.lazySize = new Lazy<int>(() =>
                                        {
                                            if (this.isDisposed)
                                            {
                                                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
                                            }
                                            return model.Get_Size(item);
                                        }
            );
        }
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override String ToString()
        {
            // Falls back to the managed base text once disposed, because KotlinToString would
            // throw at that point.
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Returns true if the KotlinWrapper is the right class to wrap this.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>True if the KotlinWrapper is the right class to wrap this.</returns>
        public static Boolean IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns
            // null instead of throwing; CastFrom checks null itself with the same result.
            if (other == null)
            {
                return true;
            }
            else
            {
                // Asks the runtime whether the pinned object is an instance of the native
                // windowsDownloadTaskState type, so any wrapper holding such an object passes,
                // whatever its managed class.
                return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.Type());
            }
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsDownloadTaskState if the KotlinWrapper is the right class.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsDownloadTaskState if is the right class, else null.</returns>
        public static WindowsDownloadTaskState TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return WindowsDownloadTaskState.FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Returns a KotlinWrapper as WindowsDownloadTaskState.
        /// </summary>
        /// <param name="other">The KotlinWrapper.</param>
        /// <returns>The KotlinWrapper as WindowsDownloadTaskState.</returns>
        /// <exception cref="System.InvalidCastException">Throws if the KotlinWrapper is not the right class.</exception>
        public static WindowsDownloadTaskState CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            // A null result here means either the type check failed or other holds a zero pinned
            // handle; both end in the InvalidCastException below.
            var result = TryCastFrom(other);

            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsDownloadTaskState");
            }

            return result;
        }

        internal static WindowsDownloadTaskState FromStableRef(IntPtr stableRef)
        {
            // Uses the handle of the object resolved from the stable reference directly, without
            // the CreateNewRef step that FromPinned performs.
            return new WindowsDownloadTaskState(new WindowsDownloadTaskState__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static WindowsDownloadTaskState FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // CreateNewRef gives the new wrapper its own reference, so disposing it releases its
            // own KotlinRef and leaves the source wrapper's pointer field alone.
            return new WindowsDownloadTaskState(new WindowsDownloadTaskState__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// Returns a new ref to this instance.
        /// </summary>
        /// <returns>A new ref to this instance.</returns>
        public WindowsDownloadTaskState CreateNewRef()
        {
            // Goes through FromPinned, so it returns a second wrapper on the same native object
            // with its own reference, or null if this wrapper's handle is zero.
            return WindowsDownloadTaskState.FromPinned(this);
        }

        private static WindowsDownloadTaskState__Internal BuildNative(KotlinCollectionsMap__Internal downloadTaskStateMap)
        {
            // Static because a constructor initializer cannot call instance members; the chained
            // constructor below passes its result to the internal constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.WindowsDownloadTaskState(downloadTaskStateMap);
        }

        internal WindowsDownloadTaskState(KotlinCollectionsMap__Internal downloadTaskStateMap)
            : this(BuildNative(downloadTaskStateMap))
        {
        }

        public bool ContainsKey(DownloadTask key)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            // The native key exists only for this call and is released by the using block as soon
            // as the lookup returns.
            using (var key_native = key.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.ContainsKey(this.pointer.Ref, key_native.Ref);
            }
        }

        internal WindowsDownloadTaskState Copy(KotlinCollectionsMap__Internal downloadTaskStateMap)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            // Returns a new wrapper around the native copy built from this object and the given
            // map; this wrapper keeps its own reference.
            return new WindowsDownloadTaskState(Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.Copy(this.pointer.Ref, downloadTaskStateMap));
        }

        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.KotlinEquals(this.pointer.Ref, other);
        }

        public DownloadTaskRunState Get(DownloadTask key)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            using (var key_native = key.ToNative())
            {
                // Each call wraps the native result in a fresh DownloadTaskRunState held by the
                // caller.
                return new DownloadTaskRunState(Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.Get(this.pointer.Ref, key_native.Ref));
            }
        }

        public Int32 KotlinHashCode()
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            // Computed by the native object, separate from the managed GetHashCode.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.KotlinHashCode(this.pointer.Ref);
        }

        public bool IsComplete(DownloadTask key)
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            using (var key_native = key.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.IsComplete(this.pointer.Ref, key_native.Ref);
            }
        }

        public String KotlinToString()
        {
             if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsDownloadTaskState), "Accessing disposed object");
            }
            // UnwrapStringAndDispose converts the native string to a managed String and releases
            // the native one.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.windowsDownloadTaskState.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }



    }
}
