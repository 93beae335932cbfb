/*
 * Turns raw native function addresses into callable managed delegates for DownloadTaskVTable,
 * which is nested under GalbeVanExportedSymbols__Internal. Three properties on DownloadTaskVTable
 * read typePtr, get_RalnonoServiceOwnerPtr and isRunByServicesPtr and wrap each one with
 * Marshal.GetDelegateForFunctionPointer. Each nested *Namespace struct is a sequential record
 * holding one pointer, getPtr. Its Get property wraps getPtr the same way, as a parameterless
 * Cdecl delegate that returns SyncProjectDownloadTask__Internal. The getters cache nothing and
 * convert the current pointer on every read. So each pointer must be filled before its first read,
 * and the native code it addresses must stay loaded while the delegates are called.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SyncNamespace
                            {
                                internal partial struct ProjectNamespace
                                {
                                    internal partial struct DownloadTaskVTable
                                    {
                                        /// <summary>
                                        /// Wraps typePtr in a Func_Type delegate. typePtr must hold
                                        /// the nonzero address of a native function whose signature
                                        /// and calling convention match Func_Type.
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException for IntPtr.Zero, and it cannot
                                        /// check the signature behind a nonzero address.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            // Nothing is cached here, so each read of Type runs
                                            // the conversion again. Reading the property builds a
                                            // delegate but does not call native code; only
                                            // invoking the returned delegate does.
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                    typePtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// Built the same way as Type, from get_RalnonoServiceOwnerPtr.
                                        /// Func_Get_RalnonoServiceOwner must match the native
                                        /// function's parameters, return type and convention
                                        /// exactly, or the call reads the wrong values or leaves
                                        /// the stack unbalanced.
                                        /// </summary>
                                        public Func_Get_RalnonoServiceOwner Get_RalnonoServiceOwner
                                        {
                                            // As with Type, a zero get_RalnonoServiceOwnerPtr
                                            // makes this getter throw ArgumentNullException rather
                                            // than return null. If the pointer may be unset, check
                                            // it before reading the property.
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_RalnonoServiceOwner>(
                                                    get_RalnonoServiceOwnerPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps isRunByServicesPtr as Func_IsRunByServices. The
                                        /// caller decides when to invoke the result, and reading
                                        /// this property never enters native code by itself.
                                        /// </summary>
                                        public Func_IsRunByServices IsRunByServices
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_IsRunByServices>(
                                                    isRunByServicesPtr
                                                );
                                            }
                                        }

                                        /// <summary>
                                        /// Mirrors a native record that holds exactly one function
                                        /// pointer. With LayoutKind.Sequential and a single IntPtr
                                        /// field, the struct is IntPtr.Size bytes: 8 in a 64-bit
                                        /// process, 4 in a 32-bit one. getPtr sits at offset 0.
                                        /// Adding a field before getPtr would move it and make Get
                                        /// read the wrong address.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CommentNamespace
                                        {
                                            /// <summary>
                                            /// getPtr is private, so the address can only be used
                                            /// through Get. In a new or default(CommentNamespace)
                                            /// value it is IntPtr.Zero, and reading Get then
                                            /// throws.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Cdecl has the caller clean up the stack on 32-bit
                                            /// x86, so the native function must use Cdecl too. On
                                            /// x64 there is a single convention and this setting is
                                            /// ignored.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Func_Get takes no arguments, so the native function
                                            /// receives no handle or context from this side. Its
                                            /// SyncProjectDownloadTask__Internal result comes back
                                            /// by value and must match the native return layout
                                            /// field for field.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // For example, if getPtr holds the address of a
                                                    // native function with no arguments, Get() calls it
                                                    // and returns its SyncProjectDownloadTask__Internal
                                                    // result. If getPtr is IntPtr.Zero, this line throws
                                                    // ArgumentNullException before any native call.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same single-pointer layout as CommentNamespace, but its
                                        /// Func_Get is a separate nested delegate type. A
                                        /// CommentNamespace.Func_Get cannot be assigned where an
                                        /// UnreadCommentsNamespace.Func_Get is expected, even
                                        /// though both take nothing and return the same type.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UnreadCommentsNamespace
                                        {
                                            /// <summary>
                                            /// getPtr is the only field, so it lies at offset 0 and
                                            /// fills the whole struct.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Every read calls GetDelegateForFunctionPointer
                                            /// again. A caller that invokes this often can keep one
                                            /// delegate rather than re-reading Get each time.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Nesting these record types inside DownloadTaskVTable
                                        /// declares types, not fields, so none of them changes
                                        /// DownloadTaskVTable's own size or field offsets.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct DocumentNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The attribute and the delegate belong together.
                                            /// Without UnmanagedFunctionPointer the marshaller uses
                                            /// the platform default convention, which on 32-bit
                                            /// Windows is StdCall, not Cdecl.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// The conversion works because Func_Get is not
                                            /// generic. GetDelegateForFunctionPointer throws
                                            /// ArgumentException when given an open generic
                                            /// delegate type.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Another one-pointer record. No member of this struct
                                        /// writes getPtr, so its value comes only from the bytes
                                        /// the struct is filled with.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct BimLocationNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Reading Get only builds a delegate. The native
                                            /// function runs when that delegate is invoked, and it
                                            /// runs again on each invocation.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// A zero-initialized RestrictedUserNamespace, such as a
                                        /// default value or a new array element, has getPtr equal
                                        /// to IntPtr.Zero. Get then throws ArgumentNullException
                                        /// instead of returning a usable delegate.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct RestrictedUserNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// The delegate returned here does not check that
                                            /// getPtr still points at live code. If the native
                                            /// library has been unloaded, calling it jumps to a
                                            /// stale address.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Single IntPtr record, so the size depends on the
                                        /// process: 8 bytes for a 64-bit build, 4 bytes for a
                                        /// 32-bit one. Native code filling it must use the same
                                        /// pointer width.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ProjectEntitlementNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Nothing is cached, so a change to getPtr between two
                                            /// reads is seen by the second read. The first delegate
                                            /// keeps the old address.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// The delegate built by Get only wraps the native address
                                        /// and holds nothing that keeps the native code loaded.
                                        /// That code must stay mapped for as long as the delegate
                                        /// may be invoked.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct EventNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Both the missing parameter list and the Cdecl
                                            /// convention must match the native export. A mismatch
                                            /// is not detected at conversion time and shows up only
                                            /// as wrong results or a corrupted stack when the
                                            /// delegate is called.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// The return type SyncProjectDownloadTask__Internal is
                                        /// marshalled from whatever the native function returns. If
                                        /// its managed layout drifts from the native one, fields
                                        /// are read at the wrong offsets.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct IssueListNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Like the sibling records, this returns a newly
                                            /// converted Func_Get on each read, wrapping getPtr as
                                            /// it is at that moment.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same layout and behaviour as the records above. This
                                        /// struct has no constructor or setter, so getPtr can only
                                        /// be nonzero when the struct's memory is written directly.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ProjectFlagsNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Reading this property with getPtr zero throws rather
                                            /// than returning null, so callers cannot test the
                                            /// delegate for null as an unset marker.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Worked size: one IntPtr field with nothing before it
                                        /// gives Marshal.SizeOf of 8 on x64, and 4 on x86. A native
                                        /// record for this must have the same size.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ProjectDigestNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Conversion and invocation are separate steps here.
                                            /// Exceptions from a zero pointer surface on this read,
                                            /// while faults inside the native function surface only
                                            /// when the delegate is called.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Func_Get receives no input, so repeated calls differ
                                        /// only through state held on the native side.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UserNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Each read wraps the current getPtr in a new
                                            /// Func_Get, the same pattern as every sibling record
                                            /// in this file.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Copying this struct copies getPtr, so Get on either copy
                                        /// wraps the same native function. Nothing ties a copy back
                                        /// to its source after the copy is made.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SheetTextNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// No argument validation happens beyond the zero check
                                            /// inside GetDelegateForFunctionPointer. Any nonzero
                                            /// garbage in getPtr produces a delegate that fails
                                            /// only when invoked.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer record like its siblings. Its getPtr is
                                        /// independent of the getPtr fields in other records, so
                                        /// each record can be filled or left zero on its own.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct HistorySetNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Calls through this delegate use Cdecl and no
                                            /// arguments, and return
                                            /// SyncProjectDownloadTask__Internal by value.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Another sequential record holding a single getPtr at
                                        /// offset 0. Any added field must go after getPtr, or
                                        /// native writers of offset 0 will hit the new field
                                        /// instead.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct VersionSetNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Getter pattern as above; only getPtr, private to
                                            /// this struct, is read.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same shape again. Its Func_Get is a separate nested
                                        /// type, so delegates from different records are not
                                        /// interchangeable without conversion.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SnapshotNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// A zero getPtr throws ArgumentNullException here,
                                            /// before any native transition.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Single function-pointer record; its size follows
                                        /// IntPtr.Size like the others.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct WeatherNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Builds the delegate on demand and does not store it
                                            /// in the struct, so the struct stays exactly one
                                            /// pointer wide.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same one-pointer layout. Reading it from native memory
                                        /// takes the first IntPtr.Size bytes as getPtr.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct StampMetaNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Invoking the result runs native code each time;
                                            /// reading Get does not.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer record following the same layout rule:
                                        /// getPtr first and alone.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UploadGroupNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Throws for a zero getPtr; otherwise wraps the
                                            /// address without checking what it points to.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Sequential one-field record, 8 bytes on x64 and 4 on
                                        /// x86.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UserEventNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Returns a newly converted Func_Get bound to the
                                            /// current getPtr.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Single getPtr record. Its default value leaves Get
                                        /// unusable until the pointer is written.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct TaskNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// The native function must be Cdecl with no
                                            /// parameters, or calls through this delegate misread
                                            /// the stack.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same one-pointer record shape as the others in this
                                        /// file.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UserGroupNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Converted again on each read and not cached.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer record. getPtr is private, and no member of
                                        /// this struct assigns it.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct RfiNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Zero pointer throws ArgumentNullException; a nonzero
                                            /// one yields a delegate whose call returns
                                            /// SyncProjectDownloadTask__Internal.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same single-IntPtr sequential layout, with getPtr at
                                        /// offset 0.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SubmittalsNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Building the delegate does not call the native
                                            /// function; invoking it does, once per call.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer record whose getPtr must be filled before
                                        /// Get is read.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgsubmittalsMetadataNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Wraps getPtr as a parameterless Cdecl delegate each
                                            /// time the property is read.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same layout rule: a single IntPtr, so any field added
                                        /// before it would shift getPtr's offset.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgSubmittalsUserMeNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// A stale or zero getPtr is not caught here except for
                                            /// the zero case, which throws.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Sequential record holding one function pointer, sized by
                                        /// IntPtr.Size.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgsubmittalsNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Returns a new delegate over the current getPtr. The
                                            /// native code must remain loaded while that delegate
                                            /// is in use.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer record, independent of every sibling
                                        /// record's pointer.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgSubmittalsSyncStatusNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// The conversion throws on IntPtr.Zero and otherwise
                                            /// trusts the address and the Func_Get signature.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Same single-pointer layout; getPtr occupies the whole
                                        /// struct.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgMeetingsSyncStatusNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Each read converts getPtr again; keep the delegate
                                            /// if it is called repeatedly.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer record like the rest, with getPtr at offset
                                        /// 0.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgMeetingsNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Returns a Cdecl Func_Get with no arguments, whose
                                            /// call yields SyncProjectDownloadTask__Internal.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Sequential single-IntPtr record, 8 bytes on x64.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct GgMeetingsTopicsNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncProjectDownloadTask__Internal Func_Get();

                                            /// <summary>
                                            /// Zero getPtr throws on this read, and a nonzero one
                                            /// gives a delegate that calls native code when
                                            /// invoked.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(
                                                        getPtr
                                                    );
                                                }
                                            }
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct GgMeetingsItemsNamespace
                                        {
                                            /// <summary>
                                            /// GgMeetingsItemsNamespace is partial, unlike its
                                            /// siblings. C# defines no field order across separate
                                            /// declarations of a partial struct, so getPtr is
                                            /// guaranteed to stay at offset 0 only while it is the
                                            /// struct's only field.
                                            /// </summary>
                                            private IntPtr getPtr;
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
}
