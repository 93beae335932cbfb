/*
 * Carries six IntPtr handles for key-value operations inside an object created through
 * Lib.instance. The handles cover has-key, remove, and put and get for both ints and strings. The
 * public constructor passes them to BuildNative. The internal constructor wraps the result into
 * pointer and sets up one lazy property per handle, which reads it back from the object on first
 * access. Copy builds a new instance from the current one plus six new handles, and the equality,
 * hash and string members forward to Lib.instance after a disposed check. The casting helpers
 * check runtime type and wrap a fresh reference through FromPinned.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class KeyValueStoreInterop : KotlinWrapper
    {
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// The handle to the underlying object; it is the only thing OnDispose releases.
        /// </summary>
        internal readonly KotlinRef<KeyValueStoreInterop__Internal> pointer;

        /// <summary>
        /// Each handle is read from the object once, on first access, and then served from the
        /// cache. The values are raw IntPtr, passed through with no wrapping or zero check.
        /// </summary>
        private readonly Lazy<IntPtr> lazyGetIntImpl;
        public IntPtr GetIntImpl { get { return lazyGetIntImpl.Value; } }

        private readonly Lazy<IntPtr> lazyGetStringImpl;
        public IntPtr GetStringImpl { get { return lazyGetStringImpl.Value; } }

        private readonly Lazy<IntPtr> lazyHasKeyImpl;
        public IntPtr HasKeyImpl { get { return lazyHasKeyImpl.Value; } }

        private readonly Lazy<IntPtr> lazyPutIntImpl;
        public IntPtr PutIntImpl { get { return lazyPutIntImpl.Value; } }

        private readonly Lazy<IntPtr> lazyPutStringImpl;
        public IntPtr PutStringImpl { get { return lazyPutStringImpl.Value; } }

        private readonly Lazy<IntPtr> lazyRemoveImpl;
        public IntPtr RemoveImpl { get { return lazyRemoveImpl.Value; } }

        internal KeyValueStoreInterop(KeyValueStoreInterop__Internal item)
        {
            pointer = item.Wrap();
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.KeyValueStoreInteropVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop;

            // The factories capture item and model, so the handles always come from the object
            // this wrapper was created around, never from a later Copy result.
            lazyGetIntImpl = new Lazy<IntPtr>(() =>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_GetIntImpl(item);
            });
            lazyGetStringImpl = new Lazy<IntPtr>(() =>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_GetStringImpl(item);
            });
            lazyHasKeyImpl = new Lazy<IntPtr>(() =>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_HasKeyImpl(item);
            });
            lazyPutIntImpl = new Lazy<IntPtr>(() =>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_PutIntImpl(item);
            });
            lazyPutStringImpl = new Lazy<IntPtr>(() =>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_PutStringImpl(item);
            });
            lazyRemoveImpl = new Lazy<IntPtr>(() =>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_RemoveImpl(item);
            });
        }

        /// <summary>
        /// Only pointer is released; the six IntPtr values are passed along as plain values and
        /// nothing here frees them.
        /// </summary>
        protected override void OnDispose() { pointer?.Dispose(); }

        public override string ToString()
        {
            // Uses the native string form while live; after disposal it falls back to
            // base.ToString() with a "[Disposed!] " prefix, since KotlinToString would hit the
            // disposed check.
            return !isDisposed ? KotlinToString() : "[Disposed!] " + base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null other counts as castable, so TryCastFrom(null) ends in FromPinned(null) and
            // returns null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop.Type());
        }

        public static KeyValueStoreInterop TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static KeyValueStoreInterop CastFrom(KotlinWrapper other)
        {
            // Returns null for null input; a null from TryCastFrom after this means the type check
            // failed, and it is turned into an InvalidCastException.
            if (other == null) return null;

            KeyValueStoreInterop result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to KeyValueStoreInterop");
            return result;
        }

        internal static KeyValueStoreInterop FromStableRef(IntPtr stableRef)
        {
            return new KeyValueStoreInterop(new KeyValueStoreInterop__Internal
                { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static KeyValueStoreInterop FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned handle yields null instead of a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;

            return new KeyValueStoreInterop(new KeyValueStoreInterop__Internal
                { pinned = kotlinPinned.CreateNewRef() });
        }

        public KeyValueStoreInterop CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// The argument order is hasKey, remove, putInt, getInt, putString, getString, which
        /// differs from the alphabetical order of the properties. All six are IntPtr, so a swapped
        /// pair still compiles, and callers have to keep this exact order.
        /// </summary>
        private static KeyValueStoreInterop__Internal BuildNative(IntPtr hasKeyImpl, IntPtr removeImpl, IntPtr putIntImpl, IntPtr getIntImpl, IntPtr putStringImpl, IntPtr getStringImpl)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop.KeyValueStoreInterop(hasKeyImpl, removeImpl, putIntImpl, getIntImpl, putStringImpl, getStringImpl);
        }

        public KeyValueStoreInterop(IntPtr hasKeyImpl, IntPtr removeImpl, IntPtr putIntImpl, IntPtr getIntImpl, IntPtr putStringImpl, IntPtr getStringImpl)
            : this(BuildNative(hasKeyImpl, removeImpl, putIntImpl, getIntImpl, putStringImpl, getStringImpl))
        {
        }

        /// <summary>
        /// Takes the same parameter order as the constructor and returns a separate wrapper built
        /// from the current reference and the given handles; this wrapper's cached handles are left
        /// as they were.
        /// </summary>
        public KeyValueStoreInterop Copy(IntPtr hasKeyImpl, IntPtr removeImpl, IntPtr putIntImpl, IntPtr getIntImpl, IntPtr putStringImpl, IntPtr getStringImpl)
        {
            ThrowIf.Disposed(isDisposed, this);

            return new KeyValueStoreInterop(Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop.Copy(pointer.Ref, hasKeyImpl, removeImpl, putIntImpl, getIntImpl, putStringImpl, getStringImpl));
        }

        /// <summary>
        /// Takes the internal form of the other value, so only code inside the assembly can call
        /// it.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Forwards to the native hash for the current reference after the disposed check.
        /// </summary>
        public int KotlinHashCode()
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.keyValueStoreInterop.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
