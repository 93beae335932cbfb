using DordeTor.Foundation.Models;
using System;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test {
    /// <summary>
    /// Class to represent the <see cref="DordeTor.Foundation.Kotlin.CSharpTestInterop" /> class in C#
    /// </summary>
    public class CSharpTestInterop : KotlinWrapper {
        /// <summary>
        /// Holds the native reference; the router wrapper built from it is owned as well and is
        /// disposed in OnDispose.
        /// </summary>
        internal readonly KotlinRef<TestCSharpTestInterop__Internal> pointer;
    
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        // START OF PUBLIC API
    
        private readonly Lazy<WindowsTestRouter> lazyWindowsTestRouter;
        public WindowsTestRouter WindowsTestRouter
        {
            get {
                return lazyWindowsTestRouter.Value;
            }
        }
    
        /// <summary>
        /// The router is wrapped on first access only, and then the same wrapper is returned each
        /// time.
        /// </summary>
        internal CSharpTestInterop(TestCSharpTestInterop__Internal item) {
            pointer = PinnedExtensions.Wrap<TestCSharpTestInterop__Internal>(item);
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.test.cSharpTestInterop;
            lazyWindowsTestRouter = new Lazy<WindowsTestRouter>(() => {
                // Checked only before the router is first created; once created, the cached router
                // is still returned after disposal.
                if(isDisposed) {
                    throw new ObjectDisposedException("CSharpTestInterop", "Accessing disposed object");
                }
                return new WindowsTestRouter(model.Get_WindowsTestRouter(item));
            });
        }
    
        protected override void OnDispose() {
            pointer?.Dispose();
            // IsValueCreated is checked first because reading Value would create the router, and
            // would throw once the object is marked disposed.
            if(lazyWindowsTestRouter.IsValueCreated) {
                lazyWindowsTestRouter.Value?.Dispose();
            }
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
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.test.cSharpTestInterop.Type());
        }
    
        /// <summary>
        /// Casts an object from <paramref name="other" /> (for example, an object returned from Kotlin).  Use <see cref="IsCastableFrom" /> to check.
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>The new object, or null if <paramref name="other" /> was null or of the incorrect type.</returns>
        public static CSharpTestInterop TryCastFrom(KotlinWrapper other) {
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
        public static CSharpTestInterop CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            CSharpTestInterop castResult = TryCastFrom(other);
            if (castResult == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to CSharpTestInterop", other.GetType()));
            }
            return castResult;
        }
        
        internal static CSharpTestInterop FromStableRef(IntPtr stableRef) {
            return new CSharpTestInterop(new TestCSharpTestInterop__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
    
        internal static CSharpTestInterop FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pinned handle yields null; otherwise the new wrapper holds
            // its own reference and its own router.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new CSharpTestInterop(new TestCSharpTestInterop__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
    
        /// <summary>
        /// Returns a new CSharpTestInterop referencing the same value, or null if not assigned.
        /// </summary>
        public CSharpTestInterop CreateNewRef()
        {
            return FromPinned(this);
        }
    
        /// <summary>
        /// clientResponseIOInterop is dereferenced without a check, so passing null throws
        /// NullReferenceException before any native object is built.
        /// </summary>
        private static TestCSharpTestInterop__Internal BuildNative(ClientResponseIOInterop clientResponseIOInterop)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.cSharpTestInterop.CSharpTestInterop(clientResponseIOInterop.pointer.Ref);
        }
    
        /// <summary>
        /// Creates a new CSharpTestInterop
        /// </summary>
        public CSharpTestInterop(ClientResponseIOInterop clientResponseIOInterop) : this(BuildNative(clientResponseIOInterop)) {
        }
    }
}
