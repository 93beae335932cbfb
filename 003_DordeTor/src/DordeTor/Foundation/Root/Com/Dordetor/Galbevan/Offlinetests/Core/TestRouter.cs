/*
 * Wraps a native test router object, reached through Lib.instance, so managed code can start and
 * stop a named scenario, store response records and fetch a stored response for a request record.
 * Each TestRouter owns one KotlinRef in pointer. The static cast, FromPinned and FromStableRef
 * helpers build fresh wrappers, each around its own reference, and OnDispose releases only this
 * wrapper's reference. Every instance method first throws ObjectDisposedException once the wrapper
 * is disposed, then passes pointer.Ref and the argument wrappers' refs to the matching native
 * entry point. The wrapper itself checks no order among StartScenario, StopScenario and the record
 * calls.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Offlinetests.Core 
{
    using CodeGen;
    using System.Reactive.Linq;
    using System;
    using System.Linq;
    using DordeTor.Foundation.Models;

    public partial class TestRouter : KotlinWrapper
    {
        /// <summary>
        /// The only native handle this wrapper holds; GetPinned, every instance call and OnDispose
        /// all go through it.
        /// </summary>
        internal readonly KotlinRef<OfflinetestsCoreTestRouter__Internal> pointer;

        internal TestRouter(OfflinetestsCoreTestRouter__Internal item)
        {
            // Wraps item as given without asking for a new reference, so the reference inside item
            // becomes this wrapper's to release in OnDispose.
            pointer = new KotlinRef<OfflinetestsCoreTestRouter__Internal>(item);
        }

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            // Releases only this wrapper's KotlinRef; wrappers made through CreateNewRef or
            // FromPinned hold their own reference and are disposed separately.
            this.pointer?.Dispose();
        }

        public override string ToString()
        {
            // Checks isDisposed first so a disposed wrapper can still be printed without throwing;
            // both branches use the base class text.
            if (this.isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            else
            {
                return base.ToString();
            }
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null)
            // and returns null instead of failing; a non-null argument is checked against the
            // router's native type.
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.Type.Invoke());
        }

        public static TestRouter TryCastFrom(KotlinWrapper other)
        {
            if (TestRouter.IsCastableFrom(other))
            {
                // Builds the result around a new reference instead of sharing other's, so
                // disposing other later does not dispose the result's KotlinRef.
                return TestRouter.FromPinned(other);
            }
            else
            {
                return null;
            }
        }

        public static TestRouter CastFrom(KotlinWrapper other)
        {
            // Null maps to null here; only a non-null object of the wrong native type reaches the
            // InvalidCastException below.
            if (other is null)
            {
                return null;
            }
            var result = TestRouter.TryCastFrom(other);
            if (result is null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(TestRouter)}");
            }
            return result;
        }

        internal static TestRouter FromStableRef(IntPtr stableRef)
        {
            // Resolves the stable reference to its native object and keeps only that object's
            // pinned handle inside a new wrapper.
            return new TestRouter(new OfflinetestsCoreTestRouter__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            });
        }

        internal static TestRouter FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null instead of a wrapper around nothing, so
            // callers must check the result.
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new TestRouter(new OfflinetestsCoreTestRouter__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public TestRouter CreateNewRef()
        {
            return TestRouter.FromPinned(this);
        }

        /// <summary>
        /// responseRecord must not be null, because its pointer field is read directly and a null
        /// would throw NullReferenceException before any native call.
        /// </summary>
        public string GetWritePathForRecord(ResponseRecord responseRecord)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(TestRouter), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.GetWritePathForRecord.Invoke(pointer.Ref, responseRecord.pointer.Ref).UnwrapStringAndDispose();
        }

        public void RecordResponse(ResponseRecord responseRecord)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(TestRouter), "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.RecordResponse.Invoke(pointer.Ref, responseRecord.pointer.Ref);
        }

        public ResponseRecord RetrieveResponse(RequestRecord requestData)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(TestRouter), "Accessing disposed object");
            }

            // Wraps the native result in a new ResponseRecord; the caller owns that wrapper and
            // disposes it to release its reference.
            return new ResponseRecord(Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.RetrieveResponse.Invoke(pointer.Ref, requestData.pointer.Ref));
        }

        public void StartScenario(string scenarioName, global::DordeTor.Foundation.Models.Mode mode, Client.ClientResponseIOFactoryPayload payload)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(TestRouter), "Accessing disposed object");
            }

            // The converted mode has to stay valid while Invoke runs; the using block then
            // releases it right after the call, even if Invoke throws.
            using (KotlinRef<OfflinetestsCoreTestRouterMode__Internal> refs_by_mode = mode.ToNative())
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.StartScenario.Invoke(pointer.Ref, scenarioName, refs_by_mode.Ref, payload.pointer.Ref);
            }
        }

        public void StopScenario()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(TestRouter), "Accessing disposed object");
            }

            Lib.instance.kotlin.root.com.dordetor.galbevan.offlinetests.core.testRouter.StopScenario.Invoke(pointer.Ref);
        }
    }
}
