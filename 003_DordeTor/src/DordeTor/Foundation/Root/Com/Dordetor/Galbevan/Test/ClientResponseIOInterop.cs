using DordeTor.Foundation.Models;
using System;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test {
    /// <summary>
    /// Class to represent the <see cref="DordeTor.Foundation.Kotlin.ClientResponseIOInterop" /> class in C#
    /// </summary>
    public class ClientResponseIOInterop : KotlinWrapper {
        /// <summary>
        /// Holds the native reference; OnDispose releases only this, since the two callback
        /// pointers are plain IntPtr values.
        /// </summary>
        internal readonly KotlinRef<TestClientResponseIOInterop__Internal> pointer;
    
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        // START OF PUBLIC API
    
        private readonly Lazy<System.IntPtr> lazyFetchResponseImpl;
        public System.IntPtr FetchResponseImpl
        {
            get {
                return lazyFetchResponseImpl.Value;
            }
        }
        private readonly Lazy<System.IntPtr> lazyWriteResponseImpl;
        public System.IntPtr WriteResponseImpl
        {
            get {
                return lazyWriteResponseImpl.Value;
            }
        }
    
        /// <summary>
        /// The lambdas capture item rather than pointer, so reads go through the same internal
        /// object that construction wrapped.
        /// </summary>
        internal ClientResponseIOInterop(TestClientResponseIOInterop__Internal item) {
            pointer = PinnedExtensions.Wrap<TestClientResponseIOInterop__Internal>(item);
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.test.clientResponseIOInterop;
            lazyFetchResponseImpl = new Lazy<System.IntPtr>(() => {
                // Checked only on the first read; once the value is cached it is still returned
                // after disposal.
                if(isDisposed) {
                    throw new ObjectDisposedException("ClientResponseIOInterop", "Accessing disposed object");
                }
                return model.Get_FetchResponseImpl(item);
            });
            lazyWriteResponseImpl = new Lazy<System.IntPtr>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ClientResponseIOInterop", "Accessing disposed object");
                }
                return model.Get_WriteResponseImpl(item);
            });
        }
    
        /// <summary>
        /// The cached IntPtr values are not released here, since they are not owned wrappers.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
    
    
        public override string ToString() {
            if(isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        /// <summary>
        /// Runtime check to see if the object can be cast from <paramref name="other" /> (for example, an object returned from Kotlin).
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>Whether the object will successfully cast.</returns>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable, so the cast helpers return null for null input.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.test.clientResponseIOInterop.Type());
        }
    
        /// <summary>
        /// Casts an object from <paramref name="other" /> (for example, an object returned from Kotlin).  Use <see cref="IsCastableFrom" /> to check.
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>The new object, or null if <paramref name="other" /> was null or of the incorrect type.</returns>
        public static ClientResponseIOInterop TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
    
        /// <summary>
        /// Casts an object from the given value.
        /// Throws an exception if the cast is not possible.
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null.</returns>
        /// <exception cref="InvalidCastException">Thrown when the cast is not possible.</exception>
        public static ClientResponseIOInterop CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            ClientResponseIOInterop castResult = TryCastFrom(other);
            if (castResult == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to ClientResponseIOInterop", other.GetType()));
            }
            return castResult;
        }
        
        internal static ClientResponseIOInterop FromStableRef(IntPtr stableRef) {
            return new ClientResponseIOInterop(new TestClientResponseIOInterop__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
    
        internal static ClientResponseIOInterop FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pinned handle yields null; otherwise a new reference is
            // taken that the caller must dispose.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ClientResponseIOInterop(new TestClientResponseIOInterop__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
    
        /// <summary>
        /// Returns a new ClientResponseIOInterop referencing the same value, or null if not assigned.
        /// </summary>
        public ClientResponseIOInterop CreateNewRef()
        {
            return FromPinned(this);
        }
    
        /// <summary>
        /// The native constructor takes the write callback first and the fetch callback second,
        /// matching the public constructor's parameter order.
        /// </summary>
        private static TestClientResponseIOInterop__Internal BuildNative(IntPtr writeResponseImpl, IntPtr fetchResponseImpl)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.clientResponseIOInterop.ClientResponseIOInterop(writeResponseImpl, fetchResponseImpl);
        }
    
        /// <summary>
        /// Creates a new ClientResponseIOInterop
        /// </summary>
        public ClientResponseIOInterop(IntPtr writeResponseImpl, IntPtr fetchResponseImpl) : this(BuildNative(writeResponseImpl, fetchResponseImpl)) {
        }
    }
}
