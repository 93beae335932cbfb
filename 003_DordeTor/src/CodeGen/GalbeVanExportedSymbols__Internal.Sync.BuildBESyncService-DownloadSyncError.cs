/*
 * Mirrors a native table of exported functions as nested structs, whose nint fields each hold the
 * address of a Cdecl function, grouped along a path of nested names. Every property turns one of
 * those addresses into a callable delegate with Marshal.GetDelegateForFunctionPointer, and builds
 * a new wrapper on each read. Under BuildBESyncServiceVTable, each shown nested struct offers one
 * Get accessor that returns a SyncBuildBESyncService__Internal value. Under
 * DownloadSyncErrorVTable, the error tables carry entries to construct, read, copy, compare, hash
 * and print, and the outer table embeds four sub-tables by value. No code here assigns the pointer
 * fields, so these structs only work when read over memory that matches their field order.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace CodeGen {

internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct SyncNamespace {
                            internal partial struct BuildBESyncServiceVTable {
                                internal partial struct AssetsNamespace {
                                    /// <summary>
                                    /// Cdecl is declared on the delegate type itself, so every
                                    /// delegate made from this signature calls with the
                                    /// caller-cleans-stack convention; a mismatch with the target
                                    /// function would corrupt the stack on platforms where
                                    /// conventions differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    /// <summary>
                                    /// Each read of Get converts the stored address anew, so
                                    /// callers who invoke it often may want to keep the delegate.
                                    /// If the address is zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException instead of returning a delegate.
                                    /// </summary>
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                /// <summary>
                                /// Holds exactly one pointer, so on a 64-bit process this struct is
                                /// 8 bytes, and on a 32-bit process it is 4 bytes.
                                /// </summary>
                                internal struct CacahueteNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    /// <summary>
                                    /// The only field, and private, so the address can only come
                                    /// from the bytes the struct is laid over; nothing in this
                                    /// struct writes it.
                                    /// </summary>
                                    private nint getPtr;
                                    /// <summary>
                                    /// Same conversion as the other Get accessors: a new Cdecl
                                    /// delegate per read, with a zero address rejected by the
                                    /// marshaller.
                                    /// </summary>
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct CapiNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct CommentsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct DocsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct FormsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct IssuesNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct MeetingsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct MobileFlagsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                /// <summary>
                                /// Same single-entry shape as its siblings; each sibling holds its
                                /// own getPtr, so the Get of one never reaches the function stored
                                /// in another.
                                /// </summary>
                                internal struct PhotosNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct ProgressTrackingNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct RelationshipsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct RfisNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct SheetsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct SheetTextNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct SubmittalsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                internal struct ScheduleNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                /// <summary>
                                /// Has the same one-pointer layout as the other nested structs;
                                /// adding a field here would change its size and the offset of
                                /// anything stored after it.
                                /// </summary>
                                internal struct ModelsNamespace {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncBuildBESyncService__Internal Func_Get();

                                    private nint getPtr;
                                    public Func_Get Get =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                }

                                /// <summary>
                                /// Returns a raw address as nint instead of a managed object, so
                                /// the caller has to interpret or wrap the value itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate nint Func_Type();

                            }

                            internal partial struct DownloadSyncErrorVTable {
                                /// <summary>
                                /// Not partial, so its eight nint fields are its whole layout: 64
                                /// bytes on a 64-bit process, because structs default to sequential
                                /// layout and the fields keep their declared order.
                                /// </summary>
                                internal struct CustomSyncErrorVTable {
                                    /// <summary>
                                    /// Takes an existing instance and a throwable handle and
                                    /// returns a handle of the same instance type, so the result is
                                    /// a separate value that the caller gets back.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncDownloadSyncErrorCustomSyncError__Internal Func_Copy(SyncDownloadSyncErrorCustomSyncError__Internal thiz, KotlinThrowable__Internal error);

                                    /// <summary>
                                    /// Takes only the throwable handle, with no instance argument,
                                    /// so it can be called before any instance exists.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate SyncDownloadSyncErrorCustomSyncError__Internal Func_CustomSyncError(KotlinThrowable__Internal error);

                                    /// <summary>
                                    /// The return is marshalled as a single byte (U1) instead of
                                    /// the default four-byte Win32 BOOL, so only the low byte the
                                    /// native side writes is read as the result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(SyncDownloadSyncErrorCustomSyncError__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Reads the stored throwable back out of an instance passed as
                                    /// thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinThrowable__Internal Func_Get_Error(SyncDownloadSyncErrorCustomSyncError__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit int; a native hash wider than that would
                                    /// not fit this signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(SyncDownloadSyncErrorCustomSyncError__Internal thiz);

                                    /// <summary>
                                    /// Returns an address, not a managed string, so turning it into
                                    /// text is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_ToString(SyncDownloadSyncErrorCustomSyncError__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments and returns an nint handle, matching the
                                    /// outer Func_Type shape.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();

                                    /// <summary>
                                    /// The field order from here down is the memory layout: each
                                    /// field must sit at the same position as its entry in the
                                    /// table read into this struct, because a swap would call the
                                    /// wrong function with the wrong signature.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint customSyncErrorPtr;
                                    private nint get_ErrorPtr;
                                    /// <summary>
                                    /// Has no delegate property, but its slot still counts:
                                    /// deleting it would move copyPtr and every later field back by
                                    /// one nint and pair each of them with the wrong function.
                                    /// </summary>
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// Like every property here, this builds a delegate from the
                                    /// stored address when read; the address itself is never
                                    /// checked beyond the marshaller's zero check.
                                    /// </summary>
                                    public Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Reads customSyncErrorPtr, the second slot, which is the
                                    /// entry that builds an instance from a throwable.
                                    /// </summary>
                                    public Func_CustomSyncError CustomSyncError =>
                                        Marshal.GetDelegateForFunctionPointer<Func_CustomSyncError>(customSyncErrorPtr);

                                    public Func_Get_Error Get_Error =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_Error>(get_ErrorPtr);

                                    public Func_Copy Copy =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    /// <summary>
                                    /// Named KotlinEquals, not Equals, so it does not hide or clash
                                    /// with the Equals every struct inherits from ValueType.
                                    /// </summary>
                                    public Func_Equals KotlinEquals =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// KotlinHashCode likewise keeps clear of the inherited
                                    /// GetHashCode; the two return unrelated values.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode =>
                                        Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// KotlinToString gives back a native address through
                                    /// Func_ToString, while the inherited ToString still returns
                                    /// the struct's type name.
                                    /// </summary>
                                    public Func_ToString KotlinToString =>
                                        Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                }

                                internal partial struct ExternalErrorVTable {
                                    /// <summary>
                                    /// Uses the same eight-slot order as CustomSyncErrorVTable,
                                    /// with externalErrorPtr in the constructor slot, so code that
                                    /// indexes either table by position sees the same shape.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint externalErrorPtr;
                                    private nint get_ErrorPtr;
                                    /// <summary>
                                    /// As in the custom table, this slot has no accessor but holds
                                    /// the offset of copyPtr and of every field after it.
                                    /// </summary>
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// The delegate types used by this struct's properties resolve
                                    /// by name within the partial ExternalErrorVTable, so they are
                                    /// separate types from the custom table's delegates even where
                                    /// the names match.
                                    /// </summary>
                                    public Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    public Func_ExternalError ExternalError =>
                                        Marshal.GetDelegateForFunctionPointer<Func_ExternalError>(externalErrorPtr);

                                    public Func_Get_Error Get_Error =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Get_Error>(get_ErrorPtr);

                                    public Func_Copy Copy =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                    public Func_Equals KotlinEquals =>
                                        Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                    public Func_HashCode KotlinHashCode =>
                                        Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                    public Func_ToString KotlinToString =>
                                        Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                }

                                /// <summary>
                                /// The outer table starts with its own two pointers, and the
                                /// embedded sub-tables follow them.
                                /// </summary>
                                private nint typePtr;
                                private nint downloadSyncErrorPtr;
                                public Func_Type Type =>
                                    Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Reads downloadSyncErrorPtr through Func_DownloadSyncError, and
                                /// goes through the same per-read conversion as every other
                                /// accessor.
                                /// </summary>
                                public Func_DownloadSyncError DownloadSyncError =>
                                    Marshal.GetDelegateForFunctionPointer<Func_DownloadSyncError>(downloadSyncErrorPtr);

                                /// <summary>
                                /// Embedded by value, not by reference, so all 64 bytes of the
                                /// custom table sit inline in this struct, and reading
                                /// customSyncError copies the whole table.
                                /// </summary>
                                public CustomSyncErrorVTable customSyncError;
                                /// <summary>
                                /// The order of these four fields fixes where each sub-table
                                /// starts; if the order changes, externalError, networkError and
                                /// otherError read pointers meant for their neighbours.
                                /// </summary>
                                public ExternalErrorVTable externalError;
                                public NetworkErrorVTable networkError;
                                public OtherErrorVTable otherError;
                            }
                        }
                    }
                }
            }
        }
    }
}

} // namespace CodeGen
