/*
 * Wraps a native Kotlin object for project-level API requests, exposing its project id and a
 * sheet-sharing API as lazily created wrappers. Both properties go to the native model on first
 * read, are cached, and are disposed with this object only if they were created. The cast helpers
 * test another wrapper's native type and build a new wrapper on a fresh reference, and
 * FromStableRef rebuilds a wrapper from a stable reference handed across the bridge.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests {
    public class ProjectApiRequests : KotlinWrapper {
        internal readonly KotlinRef<ApiRequestsProjectApiRequests__Internal> pointer;
        
        internal override System.IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        /// <summary>
        /// The disposed check runs only when the Lazy first creates its value. A first read after
        /// disposal throws, and System.Lazy keeps rethrowing that cached exception.
        /// </summary>
        private readonly System.Lazy<ProjectUid> lazyProjectUid;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.ApiRequests.SheetShareApi> lazySheetShareApi;
        
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid ProjectUid {
            get {
                return this.lazyProjectUid.Value;
            }
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.ApiRequests.SheetShareApi SheetShareApi {
            get {
                return this.lazySheetShareApi.Value;
            }
        }
        
        internal ProjectApiRequests(CodeGen.ApiRequestsProjectApiRequests__Internal item) {
            this.pointer = item.Wrap();
            // Both factories capture this model and the raw item, so every later native read goes
            // through the item passed in here.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.apiRequests.projectApiRequests;
            this.lazyProjectUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ProjectApiRequests", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(model.Get_ProjectUid(item));
            });
            this.lazySheetShareApi = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.ApiRequests.SheetShareApi>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("ProjectApiRequests", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.ApiRequests.SheetShareApi(model.Get_SheetShareApi(item));
            });
        }
        /// <summary>
        /// Releases the handle first, then only the properties that were created. Reading Value on
        /// an uncreated Lazy here would make a native call or throw.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (this.lazyProjectUid.IsValueCreated) {
                this.lazyProjectUid.Value?.Dispose();
            }
            if (this.lazySheetShareApi.IsValueCreated) {
                this.lazySheetShareApi.Value?.Dispose();
            }
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        /// <summary>
        /// A null argument passes this check. FromPinned then maps it to null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return (other == null) || 
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.apiRequests.projectApiRequests.Type());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// For example, passing a SheetShareApi wrapper fails the type check, TryCastFrom returns
        /// null, and the method throws InvalidCastException naming that type. A null argument
        /// returns null without any check.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests CastFrom(KotlinWrapper other) {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ProjectApiRequests");
            }
            return result;
        }
        
        /// <summary>
        /// Takes the pinned value of the object resolved for stableRef and applies no zero check,
        /// unlike FromPinned.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests FromStableRef(System.IntPtr stableRef) {
            return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests(new ApiRequestsProjectApiRequests__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero pinned value yields null. Otherwise the new wrapper is built on
        /// the source's CreateNewRef result and has its own Dispose, separate from the source.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests(new ApiRequestsProjectApiRequests__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Goes through FromPinned, so a wrapper whose pinned value is zero returns null instead of
        /// a copy.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ApiRequests.ProjectApiRequests CreateNewRef() {
            return FromPinned(this);
        }
    }
}
