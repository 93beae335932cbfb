#pragma warning disable 1591
#pragma warning disable 465
#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Reports {
    using System;
    using CodeGen;

    /// <summary>
    /// Real implementation of ReportsService (contains network service calls)
    /// </summary>
    public partial class ReportsServiceImpl : KotlinWrapper {
        /// <summary>
        /// One owned reference to the shared implementation, released on dispose.
        /// </summary>
        internal readonly KotlinRef<ReportsReportsServiceImpl__Internal> pointer;

        internal ReportsServiceImpl(ReportsReportsServiceImpl__Internal item)
        {
            pointer = new KotlinRef<ReportsReportsServiceImpl__Internal>(item);
        }
        internal override System.IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Performs a runtime check if the given object references are castable to ReportsServiceImpl
        ///
        /// Returns true if the cast is possible, i.e. the Kotlin object is of that class
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Null counts as castable so TryCastFrom(null) returns null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsServiceImpl.Type());
        }

        /// <summary>
        /// Performs a runtime check and returns a new object only if the given object references are castable to ReportsServiceImpl
        ///
        /// Returns null if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static ReportsServiceImpl? TryCastFrom(KotlinWrapper? other) {
            // The result owns a separate reference from the argument.
            if (IsCastableFrom(other)) return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Returns a new object iff the given object references are castable to ReportsServiceImpl
        ///
        /// Throws an exception if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static ReportsServiceImpl? CastFrom(KotlinWrapper? other) {
            // Null in gives null out; a wrong non-null type throws.
            if (other == null) {
                return null;
            }

            ReportsServiceImpl? result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to ReportsServiceImpl");
            return result;
        }

        /// <summary>
        /// Adopts the stable ref's object without adding a reference.
        /// </summary>
        internal static ReportsServiceImpl FromStableRef(System.IntPtr stableRef) {
            return new ReportsServiceImpl(new ReportsReportsServiceImpl__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static ReportsServiceImpl FromPinned(IKotlinPinned kotlinPinned) {
            // A zero handle yields null.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            return new ReportsServiceImpl(new ReportsReportsServiceImpl__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public ReportsServiceImpl CreateNewRef() {
            return FromPinned(this);
        }

        private static ReportsReportsServiceImpl__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectContext projectContext, DordeTor.Foundation.Models.ForgeAPIEnvironment apiEnvironment, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network) {
            // The converted environment lives only for this call and is disposed when the using
            // block exits; projectContext and network are only borrowed and stay owned by the
            // caller.
            using (KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> tmp0_apiEnvironment = DordeTor.Foundation.Models.EnumConverters.ToNative(apiEnvironment)) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsServiceImpl.ReportsServiceImpl(projectContext.pointer.Ref, tmp0_apiEnvironment.Ref, network.pointer.Ref);
            }
        }

        /// <summary>
        /// The native object is built first and then handed to the wrapping constructor, which
        /// takes ownership of it.
        /// </summary>
        public ReportsServiceImpl(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectContext projectContext, DordeTor.Foundation.Models.ForgeAPIEnvironment apiEnvironment, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network) : this(BuildNative(projectContext, apiEnvironment, network)) {
        }

        /// <summary>
        /// Create a new report body
        /// </summary>
        internal void CreateReportCallback(CodeGen.ReportsReportsServiceCreateReportBody__Internal body, CodeGen.KotlinFunction1__Internal completion) {
            // Guard runs before the request is started; the result arrives through completion.
            if (isDisposed) throw new System.ObjectDisposedException("ReportsServiceImpl", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsServiceImpl.CreateReportCallback(pointer.Ref, body, completion);
        }

        /// <summary>
        /// Get a particular report
        /// reportUid: The uid of the report to fetch
        /// </summary>
        internal void GetReportCallback(string reportUid, CodeGen.KotlinFunction1__Internal completion) {
            if (isDisposed) throw new System.ObjectDisposedException("ReportsServiceImpl", "Accessing disposed object");
            // Asynchronous: returns at once, and the outcome comes only through completion.
            Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsServiceImpl.GetReportCallback(pointer.Ref, reportUid, completion);
        }
    }
}
