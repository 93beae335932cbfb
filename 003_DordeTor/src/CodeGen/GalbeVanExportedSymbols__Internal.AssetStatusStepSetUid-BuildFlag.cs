/*
 * Describes function tables of a native library so C# can call into it. Each VTable struct mirrors
 * a block of native function pointers as a run of IntPtr fields read in declaration order. Each
 * public property turns one of those pointers into a typed Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer, and does so every time it is read. Calls pass and return
 * __Internal handle structs: strings go in as UTF-8, and strings come back as raw IntPtr values
 * the caller must decode. BuildFlagVTable embeds small one-pointer structs, so each flag's getter
 * sits inline in the same table after its type pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal {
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
                            internal partial struct AssetStatusStepSetUidVTable
                            {
                                /// <summary>
                                /// Signature for a native routine that takes one string and yields
                                /// an AssetStatusStepSetUid__Internal. The MarshalAs makes the
                                /// marshaller copy the managed string into a null-terminated UTF-8
                                /// buffer that lives only for the duration of the call, so native
                                /// code must not keep that pointer after returning.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetStatusStepSetUid__Internal Func_AssetStatusStepSetUid_([MarshalAs (UnmanagedType.LPUTF8Str)] string assetStatusStepSetUid);

                                /// <summary>
                                /// No-argument form of the same factory shape; only the trailing
                                /// underscore tells the two delegate names apart.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetStatusStepSetUid__Internal Func_AssetStatusStepSetUid();

                                /// <summary>
                                /// Copy receives the existing handle by value plus a UTF-8 string
                                /// and returns a handle value of the same type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetStatusStepSetUid__Internal Func_Copy(AssetStatusStepSetUid__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string assetStatusStepSetUid);
                                public Func_Copy Copy {
                                    // Wraps copyPtr anew on every read, so store the delegate in a
                                    // local when calling it repeatedly. If the slot holds zero,
                                    // GetDelegateForFunctionPointer throws ArgumentNullException
                                    // rather than returning null.
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                /// <summary>
                                /// With U1 the result is read as a single byte, where zero is false
                                /// and any other value is true. Without it the marshaller would
                                /// assume a four-byte Win32 BOOL and read bytes the native side
                                /// never wrote.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs (UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetStatusStepSetUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Named KotlinEquals because a member named Equals would clash
                                /// with object.Equals. The other argument is typed as a
                                /// KotlinAny__Internal handle rather than this struct's own handle.
                                /// </summary>
                                public Func_Equals KotlinEquals {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                /// <summary>
                                /// Returns a plain 32-bit integer, which needs no marshaling
                                /// attribute.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(AssetStatusStepSetUid__Internal thiz);
                                public Func_HashCode KotlinHashCode {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                /// <summary>
                                /// The text comes back as an IntPtr rather than a string, which
                                /// leaves decoding and any freeing of the native buffer to the
                                /// caller. Declaring string here would make the marshaller free the
                                /// returned buffer with CoTaskMemFree.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(AssetStatusStepSetUid__Internal thiz);
                                public Func_ToString KotlinToString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                /// <summary>
                                /// Same raw-pointer return contract as Func_ToString, here for the
                                /// uid text.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(AssetStatusStepSetUid__Internal thiz);

                                /// <summary>
                                /// Takes no handle, so it is called per type rather than per
                                /// instance, and returns a bare IntPtr.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }
                            /// <summary>
                            /// The pointer fields must stay in the native table's order. The struct
                            /// uses the default sequential layout, so each field is read at a fixed
                            /// offset; inserting, removing or reordering one shifts every later
                            /// slot and calls the wrong function.
                            /// </summary>
                            internal struct AssetStatusUidVTable
                            {
                                /// <summary>
                                /// Worked layout in a 64-bit process: typePtr at offset 0,
                                /// assetStatusUidPtr at 8, assetStatusUid_Ptr at 16,
                                /// get_UidStringPtr at 24, and so on to toStringPtr at 56, for 64
                                /// bytes in all.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr assetStatusUidPtr;
                                /// <summary>
                                /// Slot for the string-taking factory; the trailing underscore is
                                /// the only difference from the no-argument slot just above.
                                /// </summary>
                                private IntPtr assetStatusUid_Ptr;
                                /// <summary>
                                /// The properties below appear in a different order from these
                                /// fields. Only field order determines layout, so moving properties
                                /// around is harmless.
                                /// </summary>
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                /// <summary>
                                /// Type's delegate takes no instance, so it can be called before
                                /// any handle exists.
                                /// </summary>
                                public Func_Type Type {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetStatusUid__Internal Func_AssetStatusUid_([MarshalAs (UnmanagedType.LPUTF8Str)] string assetStatusUid);
                                /// <summary>
                                /// The underscored property reads assetStatusUid_Ptr and the plain
                                /// one reads assetStatusUidPtr. Swapping the two would call a
                                /// native factory with the wrong number of arguments.
                                /// </summary>
                                public Func_AssetStatusUid_ AssetStatusUid_ {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_AssetStatusUid_>(assetStatusUid_Ptr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetStatusUid__Internal Func_AssetStatusUid();
                                /// <summary>
                                /// Calls the no-argument factory and returns a handle value.
                                /// </summary>
                                public Func_AssetStatusUid AssetStatusUid {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_AssetStatusUid>(assetStatusUidPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetStatusUid__Internal Func_Copy(AssetStatusUid__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string assetStatusUid);
                                /// <summary>
                                /// The string argument is marshalled as UTF-8 in the same way as in
                                /// AssetStatusUid_.
                                /// </summary>
                                public Func_Copy Copy {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs (UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetStatusUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Compares against any KotlinAny__Internal handle; the byte result
                                /// follows the U1 rule described for the step-set table.
                                /// </summary>
                                public Func_Equals KotlinEquals {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(AssetStatusUid__Internal thiz);
                                public Func_HashCode KotlinHashCode {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                /// <summary>
                                /// The caller owns converting the returned pointer; this struct
                                /// does no decoding.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(AssetStatusUid__Internal thiz);
                                public Func_ToString KotlinToString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(AssetStatusUid__Internal thiz);
                                /// <summary>
                                /// Returns the uid text as a raw pointer, under the same contract
                                /// as KotlinToString.
                                /// </summary>
                                public Func_Get_UidString Get_UidString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                            }
                            /// <summary>
                            /// Same eight-slot layout as AssetStatusUidVTable, typed for
                            /// AssetUid__Internal. Delegate types are nested in each table, so this
                            /// Func_Copy is a distinct type from AssetStatusUidVTable.Func_Copy and
                            /// the two cannot be swapped.
                            /// </summary>
                            internal struct AssetUidVTable
                            {
                                /// <summary>
                                /// Field order here must match the native AssetUid table just as
                                /// strictly as in AssetStatusUidVTable: eight pointer-sized slots,
                                /// typePtr first.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr assetUidPtr;
                                private IntPtr assetUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                public Func_Type Type {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetUid__Internal Func_AssetUid_([MarshalAs (UnmanagedType.LPUTF8Str)] string assetUid);
                                /// <summary>
                                /// The string-taking factory reads assetUid_Ptr; the no-argument
                                /// factory below reads assetUidPtr.
                                /// </summary>
                                public Func_AssetUid_ AssetUid_ {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_AssetUid_>(assetUid_Ptr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetUid__Internal Func_AssetUid();
                                public Func_AssetUid AssetUid {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_AssetUid>(assetUidPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetUid__Internal Func_Copy(AssetUid__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string assetUid);
                                public Func_Copy Copy {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs (UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// KotlinEquals uses the one-byte bool rule, with any nonzero byte
                                /// read as true.
                                /// </summary>
                                public Func_Equals KotlinEquals {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(AssetUid__Internal thiz);
                                public Func_HashCode KotlinHashCode {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(AssetUid__Internal thiz);
                                public Func_ToString KotlinToString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(AssetUid__Internal thiz);
                                public Func_Get_UidString Get_UidString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                            }
                            /// <summary>
                            /// A third copy of the eight-slot layout, for BinaryUid__Internal. Each
                            /// table's fields must follow that table's own native order, so a slot
                            /// change in one table is made only in that table.
                            /// </summary>
                            internal struct BinaryUidVTable
                            {
                                /// <summary>
                                /// Eight pointers, as in the other uid tables; on 64-bit,
                                /// toStringPtr again sits at offset 56.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr binaryUidPtr;
                                private IntPtr binaryUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                public Func_Type Type {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BinaryUid__Internal Func_BinaryUid_([MarshalAs (UnmanagedType.LPUTF8Str)] string binaryUid);
                                /// <summary>
                                /// Takes the binary uid text as a UTF-8 string argument.
                                /// </summary>
                                public Func_BinaryUid_ BinaryUid_ {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_BinaryUid_>(binaryUid_Ptr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BinaryUid__Internal Func_BinaryUid();
                                public Func_BinaryUid BinaryUid {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_BinaryUid>(binaryUidPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BinaryUid__Internal Func_Copy(BinaryUid__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string binaryUid);
                                public Func_Copy Copy {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs (UnmanagedType.U1)]
                                internal delegate bool Func_Equals(BinaryUid__Internal thiz, KotlinAny__Internal other);
                                public Func_Equals KotlinEquals {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(BinaryUid__Internal thiz);
                                public Func_HashCode KotlinHashCode {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(BinaryUid__Internal thiz);
                                public Func_ToString KotlinToString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(BinaryUid__Internal thiz);
                                /// <summary>
                                /// Raw pointer return again; the marshaller neither decodes nor
                                /// frees it.
                                /// </summary>
                                public Func_Get_UidString Get_UidString {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                            }
                            internal partial struct BuildFlagVTable
                            {
                                /// <summary>
                                /// typePtr is declared first, so the embedded flag structs that
                                /// follow sit after it in the table. Each fully shown nested struct
                                /// is exactly one IntPtr wide.
                                /// </summary>
                                private IntPtr typePtr;

                                /// <summary>
                                /// A struct rather than a class, so its getter pointer is stored
                                /// inline in the table instead of behind a reference. That keeps
                                /// the managed layout a flat run of pointers like the native one.
                                /// </summary>
                                internal struct DevDbNamespace
                                {
                                    /// <summary>
                                    /// The single slot for this flag's getter; it is the struct's
                                    /// only field, so the struct adds exactly one pointer-sized
                                    /// slot to the table.
                                    /// </summary>
                                    private IntPtr getPtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate BuildFlag__Internal Func_Get();
                                    /// <summary>
                                    /// Get takes no arguments and returns a BuildFlag__Internal
                                    /// value. As elsewhere, a zero getPtr makes this property
                                    /// throw.
                                    /// </summary>
                                    public Func_Get Get {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                }
                                /// <summary>
                                /// Public field, so callers reach the getter as dev_Db.Get.
                                /// </summary>
                                public DevDbNamespace dev_Db;

                                /// <summary>
                                /// Same shape as DevDbNamespace. Giving each flag its own nested
                                /// type keeps each delegate bound to exactly one slot.
                                /// </summary>
                                internal struct GgMeetingsNamespace
                                {
                                    private IntPtr getPtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate BuildFlag__Internal Func_Get();
                                    public Func_Get Get {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                }
                                public GgMeetingsNamespace gg_Meetings;

                                /// <summary>
                                /// Identical to the two flag structs above, occupying the slot
                                /// after gg_Meetings.
                                /// </summary>
                                internal struct GgPhotosNamespace
                                {
                                    private IntPtr getPtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate BuildFlag__Internal Func_Get();
                                    public Func_Get Get {
                                        get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                }
                                public GgPhotosNamespace gg_Photos;

                                internal partial struct GgAssetsNamespace
                                {
                                    /// <summary>
                                    /// Pointer for the gg_Assets getter, laid out like the other
                                    /// single-slot flag structs.
                                    /// </summary>
                                    private IntPtr getPtr;
                                }
                                public GgAssetsNamespace gg_Assets;

                                /// <summary>
                                /// The remaining flag fields follow gg_Assets in declaration order,
                                /// and that order sets where each one sits in the table. A new flag
                                /// field goes at the position its getter has in the native table.
                                /// </summary>
                                public MeetingMinutesRelationshipDomainNamespace meeting_Minutes_Relationship_Domain;

                                public FeatureFlagsV2Namespace feature_Flags_V2;

                                public BrdCancelDownloadsNamespace brd_Cancel_Downloads;

                                public ProjectEntitlementsV2Namespace project_Entitlements_V2;

                                public ScheduleNamespace schedule;

                                public PgfPushQueueDriverNamespace pgf_Push_Queue_Driver;

                                public ModelsModuleNamespace models_Module;

                                /// <summary>
                                /// Declared last but reads typePtr, the first field; where a
                                /// property is placed has no effect on layout.
                                /// </summary>
                                public Func_Type Type {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
