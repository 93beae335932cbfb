/*
 * Wraps raw native function addresses in callable managed delegates, with one small struct per
 * entry, all nested inside DownloadSyncStateKeyVTable. Each struct holds an IntPtr named getPtr
 * and exposes a Get property. Get passes that address to Marshal.GetDelegateForFunctionPointer on
 * every read and returns a Func_Get delegate. Every Func_Get takes no arguments, uses the Cdecl
 * convention and returns a SyncDownloadSyncStateKey__Internal by value, so the entries differ only
 * in the native address they hold. The code here only reads getPtr, so the address must be in
 * place before Get is touched. Callers read Get and invoke the result, which calls directly into
 * the native function.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct SyncNamespace {
                                internal partial struct DownloadSyncStateKeyVTable {
                                    internal partial struct AssetCustomAttributesNamespace {
                                        /// <summary>
                                        /// Get builds a new wrapper from getPtr each time it is
                                        /// read and never stores it. If getPtr is IntPtr.Zero, as
                                        /// in default(AssetCustomAttributesNamespace),
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException before any native call is made.
                                        /// Any other value is trusted as a function address, so a
                                        /// wrong but non-zero pointer fails only when the delegate
                                        /// is invoked.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        /// <summary>
                                        /// This attribute tells the marshaler how to call the
                                        /// native address. Cdecl must match how the target function
                                        /// was built. On 32-bit x86, where calling conventions
                                        /// differ in who cleans up the stack, a mismatch can
                                        /// corrupt the stack instead of raising a managed error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// The struct has a single IntPtr field and C# structs default
                                    /// to sequential layout, so its size equals IntPtr.Size: 4
                                    /// bytes in a 32-bit process and 8 in a 64-bit one. That is the
                                    /// same size as one native function pointer.
                                    /// </summary>
                                    internal struct AssetCustomAttributesCategoriesNamespace {
                                        /// <summary>
                                        /// Nothing in this struct writes getPtr, so a fresh or
                                        /// defaulted value holds zero. The address has to arrive
                                        /// through memory filled in from outside.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Each struct nests its own Func_Get type. The signatures
                                        /// are identical, but the delegate types are distinct, so a
                                        /// delegate taken from one entry cannot be assigned to
                                        /// another entry's Func_Get variable without a conversion.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        /// <summary>
                                        /// The native function's return value is marshaled back by
                                        /// value as a SyncDownloadSyncStateKey__Internal. The
                                        /// native side must return a type with exactly that layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Same pattern as the entries above: one pointer, a converting
                                    /// property and a parameterless Cdecl delegate type.
                                    /// </summary>
                                    internal struct AssetCategoryStatusStepSetsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Reading Get twice yields two separate conversions of the
                                    /// same address. A caller that invokes the function several
                                    /// times can keep the delegate in a local and reuse it.
                                    /// </summary>
                                    internal struct AssetPermissionsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// The delegate returned by Get only wraps the address in
                                    /// getPtr. It does not keep the native code loaded, so the
                                    /// library that owns the function must stay loaded for as long
                                    /// as the delegate may be called.
                                    /// </summary>
                                    internal struct GglocationsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Invoking the delegate runs the native function synchronously
                                    /// on the calling thread. The key comes back only after the
                                    /// native call returns.
                                    /// </summary>
                                    internal struct AnnotationsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Because getPtr is private, code outside this struct can
                                    /// reach the function only through Get, as a typed Func_Get,
                                    /// never as a raw address.
                                    /// </summary>
                                    internal struct LayersNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct SurfacesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// GetDelegateForFunctionPointer accepts only non-generic
                                    /// delegate types. Func_Get is a plain declared delegate, so it
                                    /// satisfies that rule; a generic Func&lt;T&gt; could not be
                                    /// used here.
                                    /// </summary>
                                    internal struct RelationshipNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct RootCauseNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// The struct only repeats the shared shape: the pointer in
                                    /// getPtr decides which native function Get reaches.
                                    /// </summary>
                                    internal struct SheetsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct SheetHistoriesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct SheetFavoritesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Func_Get declares no parameters, so the native function
                                    /// receives nothing from the caller. Which key comes back
                                    /// depends solely on which function getPtr points at.
                                    /// </summary>
                                    internal struct VersionSetsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct SheetTextsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// No state is shared between these structs. Each Get reads
                                    /// only its own getPtr, so filling or clearing one entry has no
                                    /// effect on the others.
                                    /// </summary>
                                    internal struct UsersNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// A zero getPtr here fails the same way as everywhere else:
                                    /// Get throws ArgumentNullException before invoking anything.
                                    /// </summary>
                                    internal struct DocumentsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct FoldersNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Copying this struct copies the address along with it. A copy
                                    /// made before getPtr is filled keeps zero even after the
                                    /// original is updated.
                                    /// </summary>
                                    internal struct GgissuesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct RfiAttachmentsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Same shape as the other entries: the result type, the
                                    /// calling convention and the empty argument list all match the
                                    /// rest of the table.
                                    /// </summary>
                                    internal struct GgRootCauseNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct RfiCommentsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Every read of Get repeats the marshaling lookup. Code that
                                    /// calls this entry in a loop should fetch the delegate once,
                                    /// outside the loop.
                                    /// </summary>
                                    internal struct RfiCustomAttributesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// If the native function at this address expects arguments,
                                    /// nothing here supplies them, because Func_Get has none. The
                                    /// marshaler cannot detect that mismatch.
                                    /// </summary>
                                    internal struct FulltextSearchIndexNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Cdecl is declared on this delegate type itself, so every
                                    /// delegate produced by this entry's Get uses that convention,
                                    /// whatever address getPtr holds.
                                    /// </summary>
                                    internal struct ScheduleNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct ScheduleActivitiesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// The pointer size follows the running process rather than a
                                    /// fixed width. Any native memory this struct is read from must
                                    /// come from a process with the same pointer width.
                                    /// </summary>
                                    internal struct ScheduleDependenciesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct ScheduleActivityCodesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// The same single-pointer layout as above: sequential, one
                                    /// IntPtr, nothing else.
                                    /// </summary>
                                    internal struct PtActivityTypesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal struct PtActivitiesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// An exception or crash inside the native function is not
                                    /// caught here. Get only builds the delegate and does no error
                                    /// handling around the call.
                                    /// </summary>
                                    internal struct PtObjectTypesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Reading Get and invoking the result are two separate steps.
                                    /// Only the first one, the conversion, can throw for a zero
                                    /// pointer.
                                    /// </summary>
                                    internal struct PtObjectsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncDownloadSyncStateKey__Internal Func_Get();
                                    }
                                    internal partial struct PtProgressLogsNamespace {
                                        /// <summary>
                                        /// This entry's getPtr follows the same rule as the others:
                                        /// it starts at zero in a default value and is never
                                        /// assigned in this code.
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
