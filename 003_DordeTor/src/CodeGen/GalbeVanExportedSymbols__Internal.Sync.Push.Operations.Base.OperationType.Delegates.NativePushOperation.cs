/*
 * Maps a table of unmanaged function pointers onto managed fields and turns each pointer into a
 * callable delegate only when it is asked for. The outer struct holds one pointer for a type
 * accessor, followed by a run of small structs that each wrap a single pointer to a parameterless
 * getter. Reading a Type or Get property passes the stored pointer to
 * Marshal.GetDelegateForFunctionPointer, and invoking that delegate calls the native function with
 * the cdecl convention. Every field is pointer-sized and laid out in declaration order, so a
 * field's position decides which pointer it receives.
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
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct BaseNamespace
                                        {
                                            internal partial struct OperationTypeVTable
                                            {
                                                /// <summary>
                                                /// The first slot, at offset zero. It is private and
                                                /// read only through Type, so its value is whatever
                                                /// already sits in the struct's memory.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                /// <summary>
                                                /// Each of these fields is a struct holding exactly
                                                /// one IntPtr, so each takes one pointer-sized slot.
                                                /// C# structs default to sequential layout, so
                                                /// offsets follow declaration order. On a 64-bit
                                                /// process typePtr sits at 0, this field at 8 and the
                                                /// next at 16. Adding, removing or reordering any
                                                /// field shifts every later entry onto a different
                                                /// pointer.
                                                /// </summary>
                                                public NativePushOperationNamespace native_Push_Operation;
                                                /// <summary>
                                                /// Second wrapper slot: offset 16 on 64-bit and 8 on
                                                /// 32-bit, because typePtr and native_Push_Operation
                                                /// come before it.
                                                /// </summary>
                                                public NativePushOperationPlaceholderNamespace native_Push_Operation_Placeholder;
                                                public CreateCommentNamespace create_Comment;
                                                public CreateAnnotationNamespace create_Annotation;
                                                public ModifyAnnotationNamespace modify_Annotation;
                                                public BatchModifyAnnotationNamespace batch_Modify_Annotation;
                                                public DeleteAnnotationNamespace delete_Annotation;
                                                public BatchDeleteAnnotationNamespace batch_Delete_Annotation;
                                                public DesyncAnnotationNamespace desync_Annotation;
                                                public LegacyCreateAnnotationNamespace legacy_Create_Annotation;
                                                public LegacyDeleteAnnotationNamespace legacy_Delete_Annotation;
                                                public CreateLinkNamespace create_Link;
                                                public DeleteLinkNamespace delete_Link;
                                                public LegacyCreateLinkNamespace legacy_Create_Link;
                                                public LegacyDeleteLinkNamespace legacy_Delete_Link;
                                                /// <summary>
                                                /// Worked offset: this is slot index 16 (typePtr is
                                                /// index 0), so it begins at 16 × 8 = 128 bytes on a
                                                /// 64-bit process.
                                                /// </summary>
                                                public CreateGgIssueNamespace create_Gg_Issue;
                                                public ModifyGgIssueNamespace modify_Gg_Issue;
                                                public CreatePtProgressLogsNamespace create_Pt_Progress_Logs;
                                                public DeletePtObjectAnnotationNamespace delete_Pt_Object_Annotation;
                                                public CreatePtObjectNamespace create_Pt_Object;
                                                public ModifyPtObjectNamespace modify_Pt_Object;
                                                public CreateIssueAnnotationNamespace create_Issue_Annotation;
                                                public CreateRelationshipNamespace create_Relationship;
                                                public DeleteRelationshipNamespace delete_Relationship;
                                                public DeleteRfiRelationshipNamespace delete_Rfi_Relationship;
                                                public CreateGgSheetFavoriteNamespace create_Gg_Sheet_Favorite;
                                                public DeleteGgSheetFavoriteNamespace delete_Gg_Sheet_Favorite;
                                                public ModifyGgRfiNamespace modify_Gg_Rfi;
                                                public ModifyGgRfiStatusNamespace modify_Gg_Rfi_Status;
                                                public CreateGgRfiNamespace create_Gg_Rfi;
                                                public CreateGgPhotoNamespace create_Gg_Photo;
                                                public ModifyGgPhotoNamespace modify_Gg_Photo;
                                                public DeleteGgPhotoNamespace delete_Gg_Photo;
                                                public DeleteGgIssueNamespace delete_Gg_Issue;
                                                public CreatePgPhotoTagNamespace create_Pg_Photo_Tag;
                                                public DeletePgPhotoTagNamespace delete_Pg_Photo_Tag;
                                                public CreateGgPhotoTagNamespace create_Gg_Photo_Tag;
                                                public DeleteGgPhotoTagNamespace delete_Gg_Photo_Tag;
                                                public CreateAssetRelationshipNamespace create_Asset_Relationship;
                                                public CreateRfiRelationshipNamespace create_Rfi_Relationship;
                                                public DeleteAssetRelationshipNamespace delete_Asset_Relationship;
                                                public CreateGgAssetNamespace create_Gg_Asset;
                                                public DeleteGgAssetNamespace delete_Gg_Asset;
                                                public ModifyAssetNamespace modify_Asset;
                                                public ModifyMeetingNamespace modify_Meeting;
                                                public ModifyMeetingParticipantNamespace modify_Meeting_Participant;
                                                public CreateGgIssueCommentNamespace create_Gg_Issue_Comment;
                                                public CreateGgIssueReportNamespace create_Gg_Issue_Report;
                                                public DeletePhotoRelationshipNamespace delete_Photo_Relationship;
                                                public Create3loRelationshipNamespace create_3lo_Relationship;
                                                public Delete3loRelationshipNamespace delete_3lo_Relationship;
                                                public CreateCalibrationNamespace create_Calibration;
                                                public DeleteCalibrationNamespace delete_Calibration;
                                                /// <summary>
                                                /// Last slot, index 54. On 64-bit it starts at 54 × 8
                                                /// = 432, so the whole struct spans 55 pointers, or
                                                /// 440 bytes; on 32-bit the figures are 216 and 220.
                                                /// </summary>
                                                public ModifyCalibrationNamespace modify_Calibration;

                                                /// <summary>
                                                /// Converts typePtr each time the property is read
                                                /// and keeps nothing in the struct. A caller that
                                                /// invokes it repeatedly can hold on to the returned
                                                /// delegate instead of reading the property again.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        // If typePtr is zero, GetDelegateForFunctionPointer
                                                        // throws ArgumentNullException rather than returning
                                                        // null. The generic overload also requires Func_Type
                                                        // to be a non-generic delegate type.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Wrapper whose only field is getPtr, so its size
                                                /// equals one pointer and it fills exactly one slot
                                                /// of the outer layout. The Get property below is
                                                /// what gives that slot a typed, callable form.
                                                /// </summary>
                                                internal struct NativePushOperationNamespace
                                                {
                                                    /// <summary>
                                                    /// Private and never assigned here, so it holds
                                                    /// whatever pointer occupies this slot. A zero value
                                                    /// makes Get throw instead of producing a delegate.
                                                    /// </summary>
                                                    private IntPtr getPtr;

                                                    /// <summary>
                                                    /// Each read builds a delegate over getPtr. Invoking
                                                    /// it calls the native getter with no arguments and
                                                    /// returns a
                                                    /// SyncPushOperationsBaseOperationType__Internal by
                                                    /// value.
                                                    /// </summary>
                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The conversion itself does not run the native
                                                            // function; only a call on the returned delegate
                                                            // does. A wrong but non-zero getPtr therefore goes
                                                            // unnoticed until that call is made.
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// With cdecl the caller removes the arguments from
                                                    /// the stack. If the native export uses a different
                                                    /// convention, an x86 process can end up with a
                                                    /// corrupted stack; on 64-bit the distinction has no
                                                    /// effect.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// Same one-pointer shape as the previous wrapper,
                                                /// taking the next slot in sequence.
                                                /// </summary>
                                                internal struct NativePushOperationPlaceholderNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Same conversion as the other Get properties, done
                                                            // again on every read and throwing when getPtr is
                                                            // zero.
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// This Func_Get is declared inside this struct, so
                                                    /// it is a separate delegate type from the
                                                    /// identically shaped Func_Get in the other wrappers.
                                                    /// A delegate obtained from one wrapper cannot be
                                                    /// assigned to another wrapper's Func_Get without
                                                    /// being converted.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the create_Comment slot,
                                                /// at index 3 of the outer layout.
                                                /// </summary>
                                                internal struct CreateCommentNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Conversion happens per read; nothing in this
                                                            // struct changes when Get is called.
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the create_Annotation
                                                /// slot; it has the same shape and behavior as the
                                                /// wrappers above.
                                                /// </summary>
                                                internal struct CreateAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The return type is a struct returned by value, so
                                                    /// its managed layout has to match what the native
                                                    /// getter actually returns.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the modify_Annotation
                                                /// slot.
                                                /// </summary>
                                                internal struct ModifyAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the
                                                /// batch_Modify_Annotation slot, at index 6 (offset
                                                /// 48 on 64-bit).
                                                /// </summary>
                                                internal struct BatchModifyAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // Throws ArgumentNullException if getPtr is zero,
                                                            // like every other Get here.
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the delete_Annotation
                                                /// slot.
                                                /// </summary>
                                                internal struct DeleteAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the
                                                /// batch_Delete_Annotation slot.
                                                /// </summary>
                                                internal struct BatchDeleteAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the desync_Annotation
                                                /// slot, at index 9 (offset 72 on 64-bit).
                                                /// </summary>
                                                internal struct DesyncAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the
                                                /// legacy_Create_Annotation slot. It is handled
                                                /// exactly like the non-legacy entries.
                                                /// </summary>
                                                internal struct LegacyCreateAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the
                                                /// legacy_Delete_Annotation slot.
                                                /// </summary>
                                                internal struct LegacyDeleteAnnotationNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Declared cdecl and parameterless; any change to
                                                    /// this signature must match the native getter it
                                                    /// points at.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer wrapper for the create_Link slot, at
                                                /// index 12 (offset 96 on 64-bit).
                                                /// </summary>
                                                internal struct CreateLinkNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // As elsewhere, the returned delegate wraps getPtr
                                                            // as it is when the property is read.
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                        }
                                                    }

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseOperationType__Internal Func_Get();
                                                }

                                                internal partial struct DeleteLinkNamespace
                                                {
                                                    /// <summary>
                                                    /// The single pointer this wrapper holds; keeping it
                                                    /// as the only field keeps delete_Link exactly one
                                                    /// slot wide, so the fields after it stay at their
                                                    /// offsets.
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
    }
}
