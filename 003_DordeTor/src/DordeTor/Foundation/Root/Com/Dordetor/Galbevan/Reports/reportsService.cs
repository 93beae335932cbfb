#pragma warning disable 1591
#pragma warning disable 465
#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Reports {
    using System;
    using CodeGen;

    /// <summary>
    /// Provides low-level interface for report interactions
    /// (not to be confused with the ReportsSDK, which provides a high-level
    /// facade over the ReportsService). This layer handles the actual network
    /// communication between the SDK and the API
    /// </summary>
    public partial class ReportsService : KotlinWrapper {
        /// <summary>
        /// One owned reference to the shared service, released by OnDispose.
        /// </summary>
        internal readonly KotlinRef<ReportsReportsService__Internal> pointer;

        internal ReportsService(ReportsReportsService__Internal item)
        {
            pointer = new KotlinRef<ReportsReportsService__Internal>(item);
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
        /// Performs a runtime check if the given object references are castable to ReportsService
        ///
        /// Returns true if the cast is possible, i.e. the Kotlin object is of that class
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Null counts as castable so TryCastFrom(null) returns null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsService.Type());
        }

        /// <summary>
        /// Performs a runtime check and returns a new object only if the given object references are castable to ReportsService
        ///
        /// Returns null if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static ReportsService? TryCastFrom(KotlinWrapper? other) {
            // Returns a wrapper with its own reference; the argument stays valid.
            if (IsCastableFrom(other)) return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Returns a new object iff the given object references are castable to ReportsService
        ///
        /// Throws an exception if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static ReportsService? CastFrom(KotlinWrapper? other) {
            // Only a non-null mismatched object leads to InvalidCastException.
            if (other == null) {
                return null;
            }

            ReportsService? result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to ReportsService");
            return result;
        }

        /// <summary>
        /// Takes ownership of the stable ref's object without a new reference.
        /// </summary>
        internal static ReportsService FromStableRef(System.IntPtr stableRef) {
            return new ReportsService(new ReportsReportsService__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static ReportsService FromPinned(IKotlinPinned kotlinPinned) {
            // A zero handle yields null.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            return new ReportsService(new ReportsReportsService__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public ReportsService CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Create a new report body
        /// </summary>
        internal void CreateReportCallback(CodeGen.ReportsReportsServiceCreateReportBody__Internal body, CodeGen.KotlinFunction1__Internal completion) {
            // Throws before the body and completion are handed over, so a disposed service never
            // schedules the completion.
            if (isDisposed) throw new System.ObjectDisposedException("ReportsService", "Accessing disposed object");
            // Returns at once; the result is delivered later through completion, not through this
            // method.
            Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsService.CreateReportCallback(pointer.Ref, body, completion);
        }

        /// <summary>
        /// Get a particular report
        /// reportUid: The uid of the report to fetch
        /// </summary>
        internal void GetReportCallback(string reportUid, CodeGen.KotlinFunction1__Internal completion) {
            // Guard runs before any request is started.
            if (isDisposed) throw new System.ObjectDisposedException("ReportsService", "Accessing disposed object");
            // The uid string is passed as is; the outcome, including failure, arrives only through
            // completion.
            Lib.instance.kotlin.root.com.dordetor.galbevan.reports.reportsService.GetReportCallback(pointer.Ref, reportUid, completion);
        }
    }
}
