/*
 * Wraps native function addresses as callable managed delegates for a download task. Each nested
 * struct holds one pointer-sized address in a private field and exposes a Get property that turns
 * that address into a Cdecl delegate taking no arguments and returning a
 * SyncProjectDownloadTask__Internal by value. The structs share no state with one another, and
 * each is reached through the full chain of enclosing partial struct names. Get reads the address
 * at the moment of access, so the address must be in place before the first read.
 */
namespace CodeGen;

using System.Runtime.InteropServices;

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
                                    internal partial struct GgMeetingsItemsNamespace
                                    {
                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer on
                                        /// the stored address, so the delegate is built on demand
                                        /// rather than kept in a field. A caller that invokes the
                                        /// function many times can hold the returned delegate in a
                                        /// local and skip the repeated conversion. The generic
                                        /// overload takes the signature and the calling-convention
                                        /// attribute from Func_Get to build the call.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        /// <summary>
                                        /// The attribute tells the marshaller to call the address
                                        /// with the C calling convention, where the caller cleans
                                        /// the stack. If the native function used a different
                                        /// convention, the call would leave the stack misaligned on
                                        /// platforms where conventions differ, such as 32-bit x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same shape as the meetings-items wrapper. It has one nint
                                    /// field and nothing else, so the struct is exactly the size of
                                    /// a native pointer: 8 bytes in a 64-bit process and 4 in a
                                    /// 32-bit one.
                                    /// </summary>
                                    internal struct GgMeetingsParticipantsNamespace
                                    {
                                        /// <summary>
                                        /// The field is private and not readonly. A
                                        /// default-constructed instance holds zero here, and
                                        /// because the struct is a value type, every copy carries
                                        /// its own copy of the address.
                                        /// </summary>
                                        private nint getPtr;

                                        /// <summary>
                                        /// A zero address makes GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException, so reading Get on a default
                                        /// instance fails at access time rather than when the
                                        /// delegate is invoked. A non-zero but invalid address is
                                        /// not checked here, and the problem shows up only when the
                                        /// delegate is invoked.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        /// <summary>
                                        /// Takes no arguments and returns
                                        /// SyncProjectDownloadTask__Internal by value, so the
                                        /// native function's return layout must match that managed
                                        /// struct field for field. The marshaller does not check
                                        /// the native signature, so a mismatch is not reported.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Identical layout and behaviour. Because each Func_Get is
                                    /// nested in its own struct, every wrapper's delegate is a
                                    /// distinct type, and a delegate from one cannot be assigned to
                                    /// another's Func_Get without conversion.
                                    /// </summary>
                                    internal struct GgMeetingsAssigneesNamespace
                                    {
                                        private nint getPtr;

                                        /// <summary>
                                        /// Returns a delegate without calling it. The native
                                        /// function runs only when the caller invokes the result,
                                        /// as in Get(), so reading the property has no effect on
                                        /// the native side.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same single-address pattern. Because Func_Get has no
                                    /// parameters, any context the native function needs must come
                                    /// from its own side and cannot be passed through this call.
                                    /// </summary>
                                    internal struct SheetNamespace
                                    {
                                        private nint getPtr;

                                        /// <summary>
                                        /// Converting the same address twice yields two delegates
                                        /// that both call the same native function, so either one
                                        /// can be used.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Another single-address wrapper. The expression-bodied Get
                                    /// has no setter, so the stored address can change only through
                                    /// the field itself.
                                    /// </summary>
                                    internal struct ProjectDocumentsSettingsFakeSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same shape as the other sync-status wrappers. The names
                                    /// differ, but the code does not.
                                    /// </summary>
                                    internal struct GgSheetSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct GgRfiSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Wrapper for the favorite entry. An instance is only a
                                    /// pointer-sized value and can be copied freely, but holding it
                                    /// does not keep the native code loaded or the address valid.
                                    /// </summary>
                                    internal struct GgSheetFavoriteNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The plain sheet wrapper follows the same rule as the
                                    /// favorite and history wrappers around it: one field, one
                                    /// converter and one delegate type.
                                    /// </summary>
                                    internal struct GgSheetNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct SheetPermissionNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct GgSheetHistoryNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same wrapper. Its Func_Get returns the same
                                    /// SyncProjectDownloadTask__Internal as every sibling, so once
                                    /// invoked, the results from different entries can be handled
                                    /// by common code.
                                    /// </summary>
                                    internal struct GgVersionSetNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct GgSheetTextSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same single-field wrapper, here for the sheet text entry.
                                    /// The sync-status wrapper just above it keeps a separate
                                    /// address.
                                    /// </summary>
                                    internal struct GgSheetTextNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct GgDocumentNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct GgFolderNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same wrapper for the model entry. Get performs no lookup by
                                    /// name; it trusts whatever address the field already contains.
                                    /// </summary>
                                    internal struct BimModelNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct AnnotationDigestNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct AnnotationV2Namespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct LayerNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct SurfaceNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The two photo sync-status wrappers here and below differ
                                    /// only in name. Each holds its own address, so filling one
                                    /// does not fill the other.
                                    /// </summary>
                                    internal struct GgPhotoSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct PhotoSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same wrapper for the photo entry. Its address is independent
                                    /// of both photo sync-status wrappers above.
                                    /// </summary>
                                    internal struct PhotoNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct FieldReportNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct RootCauseNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The relationship sync-status wrapper and the relationship
                                    /// wrapper that follows each hold an independent address and
                                    /// convert it separately.
                                    /// </summary>
                                    internal struct RelationshipSyncStatusNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct RelationshipNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same single-address wrapper. GguserNamespace,
                                    /// GgcompanyNamespace and GgroleNamespace all follow it
                                    /// unchanged.
                                    /// </summary>
                                    internal struct GguserNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal struct GgcompanyNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Last of the three; reading its Get with a zero address
                                    /// throws in the same way as the others.
                                    /// </summary>
                                    internal struct GgroleNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectDownloadTask__Internal Func_Get();
                                    }

                                    internal partial struct RfiAttachmentNamespace
                                    {
                                        /// <summary>
                                        /// Holds the attachment entry's address in the same
                                        /// pointer-sized form. When left at zero, reading Get
                                        /// throws on access, like every sibling.
                                        /// </summary>
                                        private nint getPtr;

                                        /// <summary>
                                        /// The conversion runs on every access, so read this only
                                        /// after the address has been set, and keep the delegate if
                                        /// it will be called repeatedly.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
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
