/*
 * Lets managed code call native functions through delegates, with one nested struct per
 * feature-flag entry. Each struct holds one private pointer, getPtr. Its Get property turns that
 * pointer into a cdecl delegate that takes no arguments and returns a
 * FeatureflagsDordeTorProjectFeatureFlag__Internal by value. Nothing here assigns getPtr, and a
 * private field starts at zero, so the pointer has a value only when the struct's memory is filled
 * from outside these declarations. The structs share no state and need no call order, except that
 * the pointer must be set before Get is read.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct FeatureflagsNamespace {
                                internal partial struct DordeTorProjectFeatureFlagVTable {
                                    internal partial struct HideIssueDetailsStampTitleNamespace {
                                        /// <summary>
                                        /// Cdecl tells the marshaller that the caller cleans up the
                                        /// stack. The native function behind getPtr must use the
                                        /// same convention: on 32-bit x86 a mismatch leaves the
                                        /// stack unbalanced after every call. On x64 there is one
                                        /// native convention, so the setting matters mostly to
                                        /// 32-bit processes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// It is private and the code here never writes it, so it
                                        /// holds whatever the struct's memory was filled with. A
                                        /// default-constructed instance leaves it at zero.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// A read-only property with no caching: each read builds
                                        /// the delegate again from the current getPtr, so a changed
                                        /// pointer takes effect on the next read.
                                        /// </summary>
                                        public Func_Get Get{
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when getPtr is zero, so
                                            // reading Get on a default instance fails before any
                                            // native code runs. It cannot check that a non-zero
                                            // address really points to a function with this
                                            // signature.
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// It has the same shape as the struct above, but it is not
                                    /// partial, so this declaration is its whole definition and
                                    /// getPtr is its only field.
                                    /// </summary>
                                    internal struct IssueCreateSearchNamespace {
                                        /// <summary>
                                        /// Func_Get is nested here, so it is a separate delegate
                                        /// type from the one with the same name in each sibling
                                        /// struct. A delegate from one struct cannot be assigned to
                                        /// another struct's Func_Get, even though the signatures
                                        /// match.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// As the only field, it makes the struct 8 bytes in a
                                        /// 64-bit process and 4 in a 32-bit one. The delegate type
                                        /// and the property add no bytes.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// Invoking the returned delegate runs the native function
                                        /// and copies its
                                        /// FeatureflagsDordeTorProjectFeatureFlag__Internal result
                                        /// back by value. That struct's managed layout must match
                                        /// what the native side returns, or the copied fields come
                                        /// out wrong.
                                        /// </summary>
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// This struct and the ones after it repeat the same pattern
                                    /// without sharing code. A change to how one of them turns its
                                    /// pointer into a delegate has to be made in each struct
                                    /// separately.
                                    /// </summary>
                                    internal struct IssueCustomFieldsNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// These are value types, so copying an instance copies getPtr.
                                    /// Both copies then reach the same native function, and neither
                                    /// one owns it.
                                    /// </summary>
                                    internal struct IssueRootCauseNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            // A caller that invokes the function many times can
                                            // keep the delegate from one read. Reading Get before
                                            // each call repeats the pointer-to-delegate
                                            // conversion.
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct IssueFormReferencesNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct IssueSheetAssociationNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct IssuesBuildReferencesNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct IssuesClearCustomFieldDropDownsNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct MarkupsCalibrationNamespace {
                                        /// <summary>
                                        /// The calling convention comes from the attribute on
                                        /// Func_Get, not from the struct. The struct carries no
                                        /// interop attribute and uses the default sequential layout
                                        /// of C# structs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct PgFormsV3Namespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// PgFormsV3, PgFormsV4Fixed and PgFormsV5 are separate structs
                                    /// with nothing linking them. Each Get reaches only its own
                                    /// pointer.
                                    /// </summary>
                                    internal struct PgFormsV4FixedNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct PgFormsV5Namespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Func_Get takes no parameters, so the native function gets no
                                    /// arguments and nothing is marshalled on the way in. Only the
                                    /// returned struct crosses back.
                                    /// </summary>
                                    internal struct PhotoAutotagsNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct PhotoReportsNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        /// <summary>
                                        /// The returned delegate wraps a native address, not
                                        /// managed code. Keeping the delegate alive does not keep
                                        /// the native code loaded, so the function at getPtr must
                                        /// stay valid for as long as the delegate is called.
                                        /// </summary>
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct PhotoReportsForgeNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct PhotosRfifrVisibilityNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct ProjectHistoryDrawerNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct ProjectHistoryV2Namespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct ProjectHubPhotoCaptureNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reading Get never calls the native function. The call
                                    /// happens only when the returned delegate is invoked, so a
                                    /// read with a non-zero but wrong pointer succeeds, and the
                                    /// fault shows up only at the later call.
                                    /// </summary>
                                    internal struct PublishIssuesNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct ReadReceiptNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct ReportAssigneeAssignedDraftsNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct SubmittalsFilterNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// This struct and SubmittalsFilterNamespace above are
                                    /// unrelated types despite the shared prefix. Each keeps its
                                    /// own pointer and its own delegate type.
                                    /// </summary>
                                    internal struct SubmittalsNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct SvnRefsV2Namespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct TaskReferencesNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct TaskReportsV2Namespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal struct TaskRootCauseManagementV2Namespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The property has only a getter and getPtr is private, so
                                    /// outside code cannot repoint an instance through this
                                    /// struct's members.
                                    /// </summary>
                                    internal struct UniqueReportIdNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// This struct declares no constructor, so new
                                    /// UnitTestFeatureNamespace() yields getPtr equal to zero, and
                                    /// reading Get on it throws.
                                    /// </summary>
                                    internal struct UnitTestFeatureNamespace {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        private nint getPtr;
                                        /// <summary>
                                        /// For example, with getPtr at 0, reading Get throws
                                        /// ArgumentNullException. With getPtr set to the address of
                                        /// a cdecl function that takes no arguments, Get returns a
                                        /// Func_Get, and calling it returns that function's
                                        /// FeatureflagsDordeTorProjectFeatureFlag__Internal.
                                        /// </summary>
                                        public Func_Get Get{
                                            get=>Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal partial struct UseBimDataForLocationsNamespace {
                                        /// <summary>
                                        /// This declaration has only the private pointer and no Get
                                        /// property. Because the struct is partial, members
                                        /// declared in any other partial declaration of it belong
                                        /// to the same type and can read getPtr.
                                        /// </summary>
                                        private nint getPtr;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
