/*
 * Declares, inside nested structs that mirror a Kotlin package path, tables of native function
 * pointers for the GGSubmittalStatusUid, GGSubmittalTypeUid, GlobalContext and
 * KeyValueStoreInterop types, together with the Cdecl delegate shapes used to call them. The
 * tables keep raw IntPtr slots and expose each slot as a typed delegate through a property that
 * calls Marshal.GetDelegateForFunctionPointer on every read. Instance functions take the object
 * handle as an explicit first argument named thiz, so a caller first obtains a handle from a
 * no-handle entry or another call and then passes it back. Strings go in as UTF-8, and several
 * calls return IntPtr rather than a managed value, leaving conversion to the caller. The order of
 * the slot fields, not the order of the properties, decides which native function each property
 * calls.
 */
namespace CodeGen
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using CodeGen;

    /**
    * <summary>
    * Structure holding pointers to exported Kotlin symbols from PG.Foundation.
    * </summary>
    */
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct GGSubmittalStatusUidVTable
                            {
                                /// <summary>
                                /// Takes an existing handle and a string, and returns another
                                /// handle; the string is marshalled as a null-terminated UTF-8
                                /// buffer that exists only for the duration of the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalStatusUid__Internal Func_Copy(GGSubmittalStatusUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalStatusUid);

                                /// <summary>
                                /// U1 makes the native return be read as a single byte, with zero
                                /// meaning false and any other value true, instead of the four-byte
                                /// BOOL the marshaller assumes for bool by default. The other
                                /// argument is typed as KotlinAny__Internal, so any Kotlin object
                                /// handle can be compared, not only another status uid.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalStatusUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Needs no handle and no input, and returns a handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalStatusUid__Internal Func_GGSubmittalStatusUid();

                                /// <summary>
                                /// The trailing underscore separates this string-taking entry from
                                /// the no-argument one, because two delegate types in the same
                                /// scope cannot share a name.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalStatusUid__Internal Func_GGSubmittalStatusUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalStatusUid);

                                /// <summary>
                                /// Returns a raw native pointer rather than a managed string, so
                                /// the caller has to turn it into text itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalStatusUid__Internal thiz);

                                /// <summary>
                                /// The hash is computed on the native side for thiz and comes back
                                /// as a 32-bit int.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGSubmittalStatusUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalStatusUid__Internal thiz);

                                /// <summary>
                                /// Takes no handle, so it can be called before any instance exists;
                                /// the result is a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// Every read of this property builds a new delegate from the
                                /// stored pointer, so code calling it in a loop can read the
                                /// property once and keep the delegate.
                                /// Marshal.GetDelegateForFunctionPointer throws on a zero pointer,
                                /// so the slot must be filled before the first read.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_GGSubmittalStatusUid GGSubmittalStatusUid => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalStatusUid>(gGSubmittalStatusUidPtr);

                                public Func_GGSubmittalStatusUid_ GGSubmittalStatusUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalStatusUid_>(gGSubmittalStatusUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// The Kotlin prefix means these properties do not hide the Equals
                                /// and ToString methods every struct inherits from
                                /// System.ValueType.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }

                            /// <summary>
                            /// Has the same eight-entry shape as the status uid table but its own
                            /// delegate types, so a type uid handle cannot be passed where a status
                            /// uid handle is expected.
                            /// </summary>
                            internal struct GGSubmittalTypeUidVTable
                            {
                                /// <summary>
                                /// As with the status uid Copy, the handle and a UTF-8 string go in
                                /// and a separate handle comes back.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalTypeUid__Internal Func_Copy(GGSubmittalTypeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalTypeUid);

                                /// <summary>
                                /// The single-byte return and the KotlinAny__Internal argument
                                /// follow the same rules as the status uid Equals.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalTypeUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalTypeUid__Internal Func_GGSubmittalTypeUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalTypeUid__Internal Func_GGSubmittalTypeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalTypeUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(GGSubmittalTypeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(GGSubmittalTypeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(GGSubmittalTypeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// Struct fields sit in declaration order, one pointer apart, so
                                /// with 8-byte pointers typePtr is at offset 0 and toStringPtr, the
                                /// eighth field, at 7 × 8 = 56. Reordering or removing a field
                                /// changes which function every later property calls.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr gGSubmittalTypeUidPtr;

                                private IntPtr gGSubmittalTypeUid_Ptr;

                                private IntPtr get_UidStringPtr;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                /// <summary>
                                /// Each property reads exactly one slot; the property order below
                                /// does not affect layout.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_GGSubmittalTypeUid GGSubmittalTypeUid => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalTypeUid>(gGSubmittalTypeUidPtr);

                                /// <summary>
                                /// Wraps the slot for the string-taking entry, the second of the
                                /// two that return a new type uid handle.
                                /// </summary>
                                public Func_GGSubmittalTypeUid_ GGSubmittalTypeUid_ => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalTypeUid_>(gGSubmittalTypeUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }

                            /// <summary>
                            /// For a GlobalContext handle, it exposes getters that return handles
                            /// to other native objects, a boolean check and one setter.
                            /// </summary>
                            internal struct GlobalContextVTable
                            {
                                /// <summary>
                                /// Declared first among the delegates, yet its slot
                                /// devDbRequiresClearPtr is the eighth field; nested delegate
                                /// declarations are not fields and have no effect on layout.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_DevDbRequiresClear(GlobalContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AppBuildFlags__Internal Func_Get_AppBuildFlags(GlobalContext__Internal thiz);

                                /// <summary>
                                /// The file name comes back as a raw pointer, not a managed string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_GlobalDbFileName(GlobalContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RepositoriesGlobalObjectRepository__Internal Func_Get_GlobalObjectRepository(GlobalContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SyncGlobalGlobalSync__Internal Func_Get_GlobalSync(GlobalContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LicenseLicenseStore__Internal Func_Get_LicenseStore(GlobalContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate FeatureflagsUserFeatureFlagsStore__Internal Func_Get_UserFeatureFlagsStore(GlobalContext__Internal thiz);

                                /// <summary>
                                /// This is the only void call in these tables; it passes a store
                                /// handle into the context instead of reading one out.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_SetUserFeatureFlagsStoreMock(GlobalContext__Internal thiz, FeatureflagsUserFeatureFlagsStore__Internal userFeatureFlagsStore);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// There are nine slots. With 8-byte pointers,
                                /// devDbRequiresClearPtr sits at 7 × 8 = 56 and
                                /// setUserFeatureFlagsStoreMockPtr at 64, after all six getter
                                /// slots.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr get_AppBuildFlagsPtr;

                                private IntPtr get_GlobalDbFileNamePtr;

                                private IntPtr get_GlobalObjectRepositoryPtr;

                                private IntPtr get_GlobalSyncPtr;

                                private IntPtr get_LicenseStorePtr;

                                private IntPtr get_UserFeatureFlagsStorePtr;

                                private IntPtr devDbRequiresClearPtr;

                                private IntPtr setUserFeatureFlagsStoreMockPtr;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_Get_AppBuildFlags Get_AppBuildFlags => Marshal.GetDelegateForFunctionPointer<Func_Get_AppBuildFlags>(get_AppBuildFlagsPtr);

                                public Func_Get_GlobalDbFileName Get_GlobalDbFileName => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalDbFileName>(get_GlobalDbFileNamePtr);

                                public Func_Get_GlobalObjectRepository Get_GlobalObjectRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalObjectRepository>(get_GlobalObjectRepositoryPtr);

                                public Func_Get_GlobalSync Get_GlobalSync => Marshal.GetDelegateForFunctionPointer<Func_Get_GlobalSync>(get_GlobalSyncPtr);

                                public Func_Get_LicenseStore Get_LicenseStore => Marshal.GetDelegateForFunctionPointer<Func_Get_LicenseStore>(get_LicenseStorePtr);

                                public Func_Get_UserFeatureFlagsStore Get_UserFeatureFlagsStore => Marshal.GetDelegateForFunctionPointer<Func_Get_UserFeatureFlagsStore>(get_UserFeatureFlagsStorePtr);

                                /// <summary>
                                /// Returns the single-byte boolean declared on
                                /// Func_DevDbRequiresClear, read through the slot at index seven.
                                /// </summary>
                                public Func_DevDbRequiresClear DevDbRequiresClear => Marshal.GetDelegateForFunctionPointer<Func_DevDbRequiresClear>(devDbRequiresClearPtr);

                                public Func_SetUserFeatureFlagsStoreMock SetUserFeatureFlagsStoreMock => Marshal.GetDelegateForFunctionPointer<Func_SetUserFeatureFlagsStoreMock>(setUserFeatureFlagsStoreMockPtr);
                            }

                            internal partial struct KeyValueStoreInteropVTable
                            {
                                /// <summary>
                                /// Takes six raw function pointers in the order hasKey, remove,
                                /// putInt, getInt, putString, getString. This differs from the
                                /// alphabetical order of the get_ slots below, so arguments must be
                                /// matched by name, not by slot position.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KeyValueStoreInterop__Internal Func_Copy(KeyValueStoreInterop__Internal thiz, IntPtr hasKeyImpl, IntPtr removeImpl, IntPtr putIntImpl, IntPtr getIntImpl, IntPtr putStringImpl, IntPtr getStringImpl);

                                /// <summary>
                                /// There are eighteen pointer slots; with 8-byte pointers copyPtr
                                /// is the fifteenth field, at 14 × 8 = 112 bytes, and toStringPtr
                                /// is at 136.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr keyValueStoreInteropPtr;

                                /// <summary>
                                /// The six get_ slots follow the alphabetical order GetInt,
                                /// GetString, HasKey, PutInt, PutString, Remove, filling indices
                                /// two through seven.
                                /// </summary>
                                private IntPtr get_GetIntImplPtr;

                                private IntPtr get_GetStringImplPtr;

                                private IntPtr get_HasKeyImplPtr;

                                private IntPtr get_PutIntImplPtr;

                                private IntPtr get_PutStringImplPtr;

                                private IntPtr get_RemoveImplPtr;

                                /// <summary>
                                /// component1 to component6 have no properties, but they hold
                                /// positions. Without them, copyPtr, equalsPtr, hashCodePtr and
                                /// toStringPtr would move six slots (48 bytes with 8-byte pointers)
                                /// earlier, and each of those properties would call the wrong
                                /// function.
                                /// </summary>
                                private IntPtr component1;

                                private IntPtr component2;

                                private IntPtr component3;

                                private IntPtr component4;

                                private IntPtr component5;

                                private IntPtr component6;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Wraps the slot at index one, which comes right after typePtr.
                                /// </summary>
                                public Func_KeyValueStoreInterop KeyValueStoreInterop => Marshal.GetDelegateForFunctionPointer<Func_KeyValueStoreInterop>(keyValueStoreInteropPtr);

                                public Func_Get_GetIntImpl Get_GetIntImpl => Marshal.GetDelegateForFunctionPointer<Func_Get_GetIntImpl>(get_GetIntImplPtr);

                                public Func_Get_GetStringImpl Get_GetStringImpl => Marshal.GetDelegateForFunctionPointer<Func_Get_GetStringImpl>(get_GetStringImplPtr);

                                public Func_Get_HasKeyImpl Get_HasKeyImpl => Marshal.GetDelegateForFunctionPointer<Func_Get_HasKeyImpl>(get_HasKeyImplPtr);

                                public Func_Get_PutIntImpl Get_PutIntImpl => Marshal.GetDelegateForFunctionPointer<Func_Get_PutIntImpl>(get_PutIntImplPtr);

                                public Func_Get_PutStringImpl Get_PutStringImpl => Marshal.GetDelegateForFunctionPointer<Func_Get_PutStringImpl>(get_PutStringImplPtr);

                                public Func_Get_RemoveImpl Get_RemoveImpl => Marshal.GetDelegateForFunctionPointer<Func_Get_RemoveImpl>(get_RemoveImplPtr);

                                /// <summary>
                                /// Uses the Func_Copy declared in this struct, so the six
                                /// implementation pointers must be supplied in that delegate's
                                /// parameter order.
                                /// </summary>
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// Like the other Kotlin-prefixed properties, it leaves
                                /// ValueType.ToString unhidden and builds a new delegate on each
                                /// read.
                                /// </summary>
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
