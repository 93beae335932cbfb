/*
 * Wraps a router object reached through Lib.instance that records, looks up and locates
 * WindowsResponseRecord values. The public constructor creates a fresh router on the other side.
 * StartScenario takes a scenario name and a Mode and StopScenario takes no arguments; nothing on
 * this side enforces the order in which they are called. RecordResponse, RetrieveResponse and
 * GetWritePathForRecord pass the references of the record or request objects they are given. Every
 * instance call checks isDisposed before it uses pointer.Ref.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test
{
    using CodeGen;
    using DordeTor.Foundation.Models;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Offlinetests;

    public partial class WindowsTestRouter : KotlinWrapper {
        /// <summary>
        /// This wrapper's own reference to the router. OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<TestWindowsTestRouter__Internal> pointer;

        internal WindowsTestRouter(TestWindowsTestRouter__Internal item)
        {
            pointer = new KotlinRef<TestWindowsTestRouter__Internal>(item);
        }
        internal override nint GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable, so a null input flows to FromPinned and comes back as null.
            return other is null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.Type.Invoke());
        }
        public static WindowsTestRouter TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static WindowsTestRouter CastFrom(KotlinWrapper other) {
            if (other is null) {
                return null;
            }
            var value = TryCastFrom(other);
            if (value is null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to WindowsTestRouter");
            }
            return value;
        }
        internal static WindowsTestRouter FromStableRef(System.IntPtr stableRef) {
            var __item = new TestWindowsTestRouter__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned,
            };
            return new WindowsTestRouter(__item);
        }
        internal static WindowsTestRouter FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or a zero handle gives null instead of a wrapper.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            var item = new TestWindowsTestRouter__Internal() {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new WindowsTestRouter(item);
        }
        public WindowsTestRouter CreateNewRef() {
            return FromPinned(this);
        }
        private static TestWindowsTestRouter__Internal BuildNative() {
            // Takes no arguments, so every router starts from whatever defaults the callee
            // applies.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.WindowsTestRouter.Invoke();
        }
        public WindowsTestRouter() : this(BuildNative()) {}
        public string GetWritePathForRecord(WindowsResponseRecord responseRecord) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsTestRouter", "Accessing disposed object");
            }
            // responseRecord must be non-null, because its pointer is dereferenced here. The
            // returned path string is converted and released in one step.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.GetWritePathForRecord.Invoke(pointer.Ref, responseRecord.pointer.Ref)
            .UnwrapStringAndDispose();
        }
        public void RecordResponse(WindowsResponseRecord responseRecord) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsTestRouter", "Accessing disposed object");
            }
            // The record is passed by reference. This wrapper keeps ownership of responseRecord,
            // and the caller still disposes it.
            Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.RecordResponse.Invoke(pointer.Ref, responseRecord.pointer.Ref);
        }
        public WindowsResponseRecord RetrieveResponse(RequestRecord requestData) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsTestRouter", "Accessing disposed object");
            }
            // requestData must be non-null, because its pointer is dereferenced before the call.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.RetrieveResponse.Invoke(pointer.Ref, requestData.pointer.Ref);
            // The returned handle goes straight into a new WindowsResponseRecord that the caller
            // owns. Its fields are read lazily, on first access.
            var __item = new TestWindowsResponseRecord__Internal() {
                pinned = result.pinned,
            };
            return new WindowsResponseRecord(__item);
        }
        public void StartScenario(string scenarioName, Mode mode) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsTestRouter", "Accessing disposed object");
            }
            // The converted mode is disposed when the using block ends, after StartScenario has
            // returned.
            using (var r0 = EnumConverters.ToNative(mode))
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.StartScenario.Invoke(pointer.Ref, scenarioName, r0.Ref);
            }
        }
        public void StopScenario() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("WindowsTestRouter", "Accessing disposed object");
            }
            // Takes no scenario name, so it acts on whatever scenario the router currently holds.
            Lib.instance.kotlin.root.com.dordetor.galbevan.test.windowsTestRouter.StopScenario.Invoke(pointer.Ref);
        }
    }
}
