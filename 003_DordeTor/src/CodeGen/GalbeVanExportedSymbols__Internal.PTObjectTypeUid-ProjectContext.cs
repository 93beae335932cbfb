/*
 * Typed, callable views over native function-pointer tables that describe several exported
 * identifier types and a project context object. Each table struct is laid out to mirror a native
 * table. Its private IntPtr fields hold the raw entry addresses in table order, and each public
 * property turns one address into a Cdecl delegate through Marshal.GetDelegateForFunctionPointer.
 * Callers read a table, then invoke delegates that take or return the matching __Internal handle
 * struct by value. The four identifier tables share one shape (type query, two constructors,
 * string getter, copy, equality, hash and text), so a change to one usually applies to all of
 * them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct PTObjectTypeUidVTable
                            {
                                /// <summary>
                                /// C# structs default to sequential layout, so field order sets
                                /// each slot's offset. This order must match the native table
                                /// exactly: inserting, removing or reordering any field shifts
                                /// every later slot, and the properties would then call the wrong
                                /// native function.
                                /// </summary>
                                private IntPtr typePtr;
                                
                                /// <summary>
                                /// Slot for the constructor entry that takes no arguments; see
                                /// Func_PTObjectTypeUid for its signature.
                                /// </summary>
                                private IntPtr pTObjectTypeUidPtr;
                                
                                /// <summary>
                                /// Slot for the constructor overload that takes a string. The
                                /// trailing underscore only keeps it apart from the argument-free
                                /// slot above.
                                /// </summary>
                                private IntPtr pTObjectTypeUid_Ptr;
                                
                                /// <summary>
                                /// Slot for the getter whose delegate returns a raw IntPtr rather
                                /// than a managed string, so the caller must turn that pointer into
                                /// text.
                                /// </summary>
                                private IntPtr get_UidStringPtr;
                                
                                /// <summary>
                                /// Slot for the copy entry, which takes the receiver plus a
                                /// replacement string and yields a new handle.
                                /// </summary>
                                private IntPtr copyPtr;
                                
                                /// <summary>
                                /// The last three slots are the Kotlin-side equals, hashCode and
                                /// toString. They appear here in that fixed order, after the
                                /// type-specific entries.
                                /// </summary>
                                private IntPtr equalsPtr;
                                
                                private IntPtr hashCodePtr;
                                
                                private IntPtr toStringPtr;
                                
                                /// <summary>
                                /// Every get converts the stored address again. If the slot holds
                                /// IntPtr.Zero the conversion throws instead of returning a
                                /// delegate, so a table read from uninitialised memory fails here,
                                /// before any native call.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                                
                                /// <summary>
                                /// Returns the argument-free constructor as a delegate. The result
                                /// is an __Internal handle struct returned by value.
                                /// </summary>
                                public Func_PTObjectTypeUid PTObjectTypeUid
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PTObjectTypeUid>(pTObjectTypeUidPtr);
                                }
                                
                                /// <summary>
                                /// Returns the string-taking constructor. Its argument is
                                /// marshalled as a null-terminated UTF-8 buffer for the duration of
                                /// the call.
                                /// </summary>
                                public Func_PTObjectTypeUid_ PTObjectTypeUid_
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PTObjectTypeUid_>(pTObjectTypeUid_Ptr);
                                }
                                
                                /// <summary>
                                /// The IntPtr this delegate returns points to native text. No
                                /// conversion or release happens in this struct, so whatever reads
                                /// it decides how the pointer is decoded and what becomes of it.
                                /// </summary>
                                public Func_Get_UidString Get_UidString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                                
                                /// <summary>
                                /// The delegate passes the receiver handle by value. The native
                                /// side therefore sees a copy of the handle struct, not a reference
                                /// to the caller's variable.
                                /// </summary>
                                public Func_Copy Copy
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }
                                
                                /// <summary>
                                /// Named KotlinEquals so it does not hide or clash with the Equals
                                /// that every C# struct inherits from object. KotlinHashCode and
                                /// KotlinToString follow the same rule.
                                /// </summary>
                                public Func_Equals KotlinEquals
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }
                                
                                /// <summary>
                                /// The int comes straight from native code. Nothing here relates it
                                /// to the managed GetHashCode of the handle struct.
                                /// </summary>
                                public Func_HashCode KotlinHashCode
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }
                                
                                /// <summary>
                                /// Like Get_UidString, this yields a raw pointer to native text,
                                /// not a managed string.
                                /// </summary>
                                public Func_ToString KotlinToString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                                
                                /// <summary>
                                /// Takes no receiver and returns an IntPtr, which marks it as a
                                /// per-type query rather than a per-instance one. All delegates in
                                /// these tables use Cdecl, so the caller cleans the stack, and that
                                /// must match how the native functions were built.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTObjectTypeUid__Internal Func_PTObjectTypeUid();
                                
                                /// <summary>
                                /// LPUTF8Str converts the managed string to UTF-8 on the way in.
                                /// Characters outside ASCII are sent as multi-byte sequences, not
                                /// as UTF-16 code units.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTObjectTypeUid__Internal Func_PTObjectTypeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string pTObjectTypeUid);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(PTObjectTypeUid__Internal thiz);
                                
                                /// <summary>
                                /// The string parameter gives the copy its field value. A caller
                                /// that wants an unchanged copy must pass the current value back
                                /// in.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTObjectTypeUid__Internal Func_Copy(PTObjectTypeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTObjectTypeUid);
                                
                                /// <summary>
                                /// The U1 return marshalling reads a single byte as the bool, where
                                /// zero is false and any other value is true. Without it the
                                /// default four-byte bool marshalling would read the wrong width
                                /// from a native one-byte result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(PTObjectTypeUid__Internal thiz, KotlinAny__Internal other);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(PTObjectTypeUid__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(PTObjectTypeUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// PTObjectUid gets the same eight-slot table shape and delegate set as
                            /// the type-uid table above, differing only in the handle struct its
                            /// delegates take and return.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct PTObjectUidVTable
                            {
                                /// <summary>
                                /// As in every table here, declaration order is binary layout: this
                                /// first slot is offset zero, and each later IntPtr sits one
                                /// pointer width further on.
                                /// </summary>
                                private IntPtr typePtr;
                                
                                /// <summary>
                                /// Argument-free constructor slot. The underscore-suffixed slot
                                /// after it is the string overload.
                                /// </summary>
                                private IntPtr pTObjectUidPtr;
                                
                                private IntPtr pTObjectUid_Ptr;
                                
                                /// <summary>
                                /// The getter slot returns native text as an IntPtr; see the
                                /// matching note on the first table.
                                /// </summary>
                                private IntPtr get_UidStringPtr;
                                
                                private IntPtr copyPtr;
                                
                                /// <summary>
                                /// Equality, hash and text slots keep the same trailing order as in
                                /// the other identifier tables.
                                /// </summary>
                                private IntPtr equalsPtr;
                                
                                private IntPtr hashCodePtr;
                                
                                private IntPtr toStringPtr;
                                
                                public Func_Type Type
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                                
                                /// <summary>
                                /// Converts the argument-free constructor slot. A zero slot throws
                                /// here rather than producing a delegate.
                                /// </summary>
                                public Func_PTObjectUid PTObjectUid
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PTObjectUid>(pTObjectUidPtr);
                                }
                                
                                /// <summary>
                                /// The string overload's delegate marshals its argument as UTF-8.
                                /// </summary>
                                public Func_PTObjectUid_ PTObjectUid_
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PTObjectUid_>(pTObjectUid_Ptr);
                                }
                                
                                public Func_Get_UidString Get_UidString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                                
                                public Func_Copy Copy
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }
                                
                                /// <summary>
                                /// KotlinEquals accepts any KotlinAny__Internal as the other
                                /// operand and returns a one-byte bool.
                                /// </summary>
                                public Func_Equals KotlinEquals
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }
                                
                                public Func_HashCode KotlinHashCode
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }
                                
                                public Func_ToString KotlinToString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                                
                                /// <summary>
                                /// Each table declares its own nested delegate types with the same
                                /// short names. Func_Type here is therefore a different type from
                                /// Func_Type in the other tables, and delegates cannot be passed
                                /// between tables without conversion.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTObjectUid__Internal Func_PTObjectUid();
                                
                                /// <summary>
                                /// The string is UTF-8 marshalled and the result is a
                                /// PTObjectUid__Internal returned by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTObjectUid__Internal Func_PTObjectUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string pTObjectUid);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(PTObjectUid__Internal thiz);
                                
                                /// <summary>
                                /// Copy pairs the receiver with a replacement string, as in the
                                /// other identifier tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTObjectUid__Internal Func_Copy(PTObjectUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTObjectUid);
                                
                                /// <summary>
                                /// Same one-byte boolean return as the other tables' equality
                                /// delegates.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(PTObjectUid__Internal thiz, KotlinAny__Internal other);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(PTObjectUid__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(PTObjectUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Same eight-slot identifier table, here for PTProgressLogUid handles.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct PTProgressLogUidVTable
                            {
                                /// <summary>
                                /// Field order again defines the slot offsets and must track the
                                /// native table.
                                /// </summary>
                                private IntPtr typePtr;
                                
                                /// <summary>
                                /// Argument-free constructor slot, followed by the string overload.
                                /// </summary>
                                private IntPtr pTProgressLogUidPtr;
                                
                                private IntPtr pTProgressLogUid_Ptr;
                                
                                private IntPtr get_UidStringPtr;
                                
                                private IntPtr copyPtr;
                                
                                private IntPtr equalsPtr;
                                
                                private IntPtr hashCodePtr;
                                
                                private IntPtr toStringPtr;
                                
                                public Func_Type Type
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                                
                                /// <summary>
                                /// Each access converts the stored address into a fresh delegate
                                /// view, so a caller that invokes it repeatedly can keep the
                                /// returned delegate in a local.
                                /// </summary>
                                public Func_PTProgressLogUid PTProgressLogUid
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PTProgressLogUid>(pTProgressLogUidPtr);
                                }
                                
                                /// <summary>
                                /// String constructor, with its argument sent as UTF-8.
                                /// </summary>
                                public Func_PTProgressLogUid_ PTProgressLogUid_
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PTProgressLogUid_>(pTProgressLogUid_Ptr);
                                }
                                
                                public Func_Get_UidString Get_UidString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                                
                                public Func_Copy Copy
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }
                                
                                public Func_Equals KotlinEquals
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }
                                
                                public Func_HashCode KotlinHashCode
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }
                                
                                public Func_ToString KotlinToString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTProgressLogUid__Internal Func_PTProgressLogUid();
                                
                                /// <summary>
                                /// The parameter name matches the type name, which is how these
                                /// declarations name the single string a constructor or copy
                                /// receives.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTProgressLogUid__Internal Func_PTProgressLogUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string pTProgressLogUid);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(PTProgressLogUid__Internal thiz);
                                
                                /// <summary>
                                /// Copy with a replacement string, returning a new handle by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PTProgressLogUid__Internal Func_Copy(PTProgressLogUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTProgressLogUid);
                                
                                /// <summary>
                                /// The return byte is read as a bool through U1 marshalling.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(PTProgressLogUid__Internal thiz, KotlinAny__Internal other);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(PTProgressLogUid__Internal thiz);
                                
                                /// <summary>
                                /// Text comes back as a native pointer and is not converted here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(PTProgressLogUid__Internal thiz);
                            }
                            
                            /// <summary>
                            /// Same eight-slot identifier table shape, for PhotoUid handles.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct PhotoUidVTable
                            {
                                /// <summary>
                                /// Slot order matches the three tables above. A change to the
                                /// native layout of identifier tables has to be repeated in all
                                /// four structs.
                                /// </summary>
                                private IntPtr typePtr;
                                
                                /// <summary>
                                /// Argument-free constructor slot; the next slot is its string
                                /// overload.
                                /// </summary>
                                private IntPtr photoUidPtr;
                                
                                private IntPtr photoUid_Ptr;
                                
                                private IntPtr get_UidStringPtr;
                                
                                private IntPtr copyPtr;
                                
                                private IntPtr equalsPtr;
                                
                                private IntPtr hashCodePtr;
                                
                                private IntPtr toStringPtr;
                                
                                public Func_Type Type
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                                
                                /// <summary>
                                /// Returns the argument-free constructor as a delegate yielding a
                                /// PhotoUid__Internal.
                                /// </summary>
                                public Func_PhotoUid PhotoUid
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PhotoUid>(photoUidPtr);
                                }
                                
                                /// <summary>
                                /// String overload. Its argument is marshalled as a null-terminated
                                /// UTF-8 buffer.
                                /// </summary>
                                public Func_PhotoUid_ PhotoUid_
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_PhotoUid_>(photoUid_Ptr);
                                }
                                
                                public Func_Get_UidString Get_UidString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                                }
                                
                                public Func_Copy Copy
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                }
                                
                                public Func_Equals KotlinEquals
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                }
                                
                                public Func_HashCode KotlinHashCode
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                }
                                
                                public Func_ToString KotlinToString
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PhotoUid__Internal Func_PhotoUid();
                                
                                /// <summary>
                                /// As with the other constructors, the managed string is only
                                /// borrowed for the call's duration.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PhotoUid__Internal Func_PhotoUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string photoUid);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(PhotoUid__Internal thiz);
                                
                                /// <summary>
                                /// Copy takes the receiver by value and a UTF-8 string, and returns
                                /// a new handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate PhotoUid__Internal Func_Copy(PhotoUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string photoUid);
                                
                                /// <summary>
                                /// The one-byte bool return keeps the result width aligned with the
                                /// native side.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(PhotoUid__Internal thiz, KotlinAny__Internal other);
                                
                                /// <summary>
                                /// The native hash value is returned as a plain int.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(PhotoUid__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(PhotoUid__Internal thiz);
                            }
                            
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct ProjectContextVTable
                            {
                                /// <summary>
                                /// The project context table has a different shape from the
                                /// identifier tables: after the type query come getters, then two
                                /// further entries. Its field order must still match the native
                                /// table slot for slot.
                                /// </summary>
                                private IntPtr typePtr;
                                
                                /// <summary>
                                /// Each get_ slot is a native property getter. These slots sit in
                                /// alphabetical order of their names, and that order is part of the
                                /// binary layout, so it cannot be rearranged.
                                /// </summary>
                                private IntPtr get_ApiRequestsPtr;
                                
                                private IntPtr get_Bim360SyncPtr;
                                
                                private IntPtr get_BinaryResourceDownloaderPtr;
                                
                                private IntPtr get_EntitlementsProviderPtr;
                                
                                private IntPtr get_ObjectRepositoryPtr;
                                
                                /// <summary>
                                /// This getter slot sits between the object-repository and
                                /// feature-flags getters. A new native getter would shift this and
                                /// every later offset.
                                /// </summary>
                                private IntPtr get_ProjectDbFileNamePtr;
                                
                                private IntPtr get_ProjectFeatureFlagsStorePtr;
                                
                                private IntPtr get_ProjectSyncPtr;
                                
                                /// <summary>
                                /// Project identifier getter slot, placed before the push-queue and
                                /// settings getters.
                                /// </summary>
                                private IntPtr get_ProjectUidPtr;
                                
                                private IntPtr get_PushQueuePtr;
                                
                                private IntPtr get_SettingsPtr;
                                
                                /// <summary>
                                /// After the getters come two non-getter entries. They are the last
                                /// two slots, so any entry added natively before them moves both.
                                /// </summary>
                                private IntPtr devDbRequiresClearPtr;
                                
                                /// <summary>
                                /// Final slot in the table. Nothing follows it, so the struct's
                                /// size ends here.
                                /// </summary>
                                private IntPtr setProjectFeatureFlagsStoreMockPtr;
                                
                                /// <summary>
                                /// Type query for the project context table, converted the same way
                                /// as in the identifier tables.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                                
                                /// <summary>
                                /// Converts the first getter slot into its delegate. A zero slot
                                /// throws at this point.
                                /// </summary>
                                public Func_Get_ApiRequests Get_ApiRequests
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_ApiRequests>(get_ApiRequestsPtr);
                                }
                                
                                /// <summary>
                                /// Converts the second getter slot. The delegate type is the one
                                /// declared for this table.
                                /// </summary>
                                public Func_Get_Bim360Sync Get_Bim360Sync
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_Bim360Sync>(get_Bim360SyncPtr);
                                }
                                
                                /// <summary>
                                /// Converts the third getter slot, which holds the binary resource
                                /// downloader getter.
                                /// </summary>
                                public Func_Get_BinaryResourceDownloader Get_BinaryResourceDownloader
                                {
                                    get => Marshal.GetDelegateForFunctionPointer<Func_Get_BinaryResourceDownloader>(get_BinaryResourceDownloaderPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
