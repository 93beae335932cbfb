/*
 * Maps native function tables for a meeting uid, a model lineage uid, a model version uid, an
 * operation-data record and a wrapper around that record onto managed structs. Each table struct
 * has private IntPtr fields, one per slot, and public properties that turn a slot into a typed
 * Cdecl delegate through Marshal.GetDelegateForFunctionPointer. Callers read a property and invoke
 * the delegate, passing an __Internal handle as thiz where the entry needs a receiver. Text inputs
 * go to native code as UTF-8 strings. Text results come back as bare IntPtr values that the caller
 * must convert.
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
                            internal unsafe partial struct MeetingUidVTable
                            {
                                /// <summary>
                                /// Every delegate type in these tables carries the Cdecl attribute
                                /// so the marshalling thunk uses the caller-cleans-stack convention
                                /// of the native entry. A different convention would unbalance the
                                /// stack when the call returns. Copy takes the receiver handle plus
                                /// a replacement uid string and returns a MeetingUid__Internal
                                /// handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate MeetingUid__Internal Func_Copy(MeetingUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingUid);
                                /// <summary>
                                /// The U1 return attribute reads the native result as a single
                                /// byte, with zero meaning false and any other value true. Without
                                /// it the default four-byte bool marshalling would read three bytes
                                /// the native side never set.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(MeetingUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The uid text is returned as a raw pointer rather than a
                                /// marshalled string. Turning it into a managed string, and any
                                /// lifetime rules for that memory, are left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(MeetingUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(MeetingUid__Internal thiz);
                                /// <summary>
                                /// This entry takes no argument and returns a new handle. The entry
                                /// below takes a uid string instead. Delegate types cannot be
                                /// overloaded by name, so the trailing underscore is what separates
                                /// the two signatures.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate MeetingUid__Internal Func_MeetingUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate MeetingUid__Internal Func_MeetingUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string meetingUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(MeetingUid__Internal thiz);
                                /// <summary>
                                /// Type takes no receiver, so it can be called before any instance
                                /// handle exists. It returns a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                                /// <summary>
                                /// This table struct exposes only the equality, hash and string
                                /// entries as properties. Each read of a property converts the
                                /// pointer in equalsPtr, hashCodePtr or toStringPtr into a fresh
                                /// delegate, so a caller making many calls can keep the delegate it
                                /// reads rather than reading the property again.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                            /// <summary>
                            /// Sequential layout makes the private IntPtr fields occupy consecutive
                            /// pointer-sized slots in declaration order, matching the table filled
                            /// by native code. Reordering, adding or removing a field shifts every
                            /// slot after it, and the properties would then call the wrong native
                            /// function.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct ModelLineageUidVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate ModelLineageUid__Internal Func_Copy(ModelLineageUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string modelLineageUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(ModelLineageUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(ModelLineageUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(ModelLineageUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate ModelLineageUid__Internal Func_ModelLineageUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate ModelLineageUid__Internal Func_ModelLineageUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string modelLineageUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(ModelLineageUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                                /// <summary>
                                /// Slot order here is type, the two constructors, the uid getter,
                                /// copy, equals, hash and toString, which is eight pointers in all.
                                /// The order of these fields, not the order of the delegate
                                /// declarations above, decides which native function each property
                                /// reaches.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr modelLineageUidPtr;
                                private IntPtr modelLineageUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;
                                /// <summary>
                                /// GetDelegateForFunctionPointer throws when the stored pointer is
                                /// zero, so reading any property of a table whose slot was never
                                /// filled fails at the read itself, before any call is made.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// The no-argument constructor entry is read from the second slot.
                                /// The string-taking variant below comes from the third slot.
                                /// </summary>
                                public Func_ModelLineageUid ModelLineageUid => Marshal.GetDelegateForFunctionPointer<Func_ModelLineageUid>(modelLineageUidPtr);

                                public Func_ModelLineageUid_ ModelLineageUid_ => Marshal.GetDelegateForFunctionPointer<Func_ModelLineageUid_>(modelLineageUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                            /// <summary>
                            /// This struct has the same eight-slot shape and order as the model
                            /// lineage table, with the handle types and the string parameter name
                            /// swapped. Any change to one layout has to be checked against its own
                            /// native table, not copied across.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct ModelVersionUidVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate ModelVersionUid__Internal Func_Copy(ModelVersionUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string modelVersionUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(ModelVersionUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UidString(ModelVersionUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(ModelVersionUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate ModelVersionUid__Internal Func_ModelVersionUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate ModelVersionUid__Internal Func_ModelVersionUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string modelVersionUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(ModelVersionUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                                private IntPtr typePtr;
                                private IntPtr modelVersionUidPtr;
                                private IntPtr modelVersionUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_ModelVersionUid ModelVersionUid => Marshal.GetDelegateForFunctionPointer<Func_ModelVersionUid>(modelVersionUidPtr);

                                public Func_ModelVersionUid_ ModelVersionUid_ => Marshal.GetDelegateForFunctionPointer<Func_ModelVersionUid_>(modelVersionUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct NativeOperationDataVTable
                            {
                                /// <summary>
                                /// Copy passes both record fields at once, the description as UTF-8
                                /// and the category as its __Internal handle. To change only one
                                /// field, the caller must supply the current value of the other,
                                /// for example one read through Get_Category.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate NativeOperationData__Internal Func_Copy(NativeOperationData__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string userFacingDescription, SyncPushOperationsBaseOperationCategory__Internal category);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(NativeOperationData__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The category comes back as a
                                /// SyncPushOperationsBaseOperationCategory__Internal value rather
                                /// than a pointer, so it can be passed straight into Copy or the
                                /// constructor entry.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate SyncPushOperationsBaseOperationCategory__Internal Func_Get_Category(NativeOperationData__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Get_UserFacingDescription(NativeOperationData__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(NativeOperationData__Internal thiz);
                                /// <summary>
                                /// There is only one constructor entry, and it takes both the
                                /// description and the category. No no-argument variant appears in
                                /// this table, unlike the uid tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate NativeOperationData__Internal Func_NativeOperationData([MarshalAs(UnmanagedType.LPUTF8Str)] string userFacingDescription, SyncPushOperationsBaseOperationCategory__Internal category);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(NativeOperationData__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                                /// <summary>
                                /// This table has ten pointer slots: type, constructor, the two
                                /// getters, two component slots, copy, equals, hash and toString.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr nativeOperationDataPtr;
                                private IntPtr get_CategoryPtr;
                                private IntPtr get_UserFacingDescriptionPtr;
                                /// <summary>
                                /// component1 and component2 have no property, but they still take
                                /// up two slots. Removing them would move copyPtr and every later
                                /// field two slots earlier, so Copy, KotlinEquals, KotlinHashCode
                                /// and KotlinToString would each call a different native function.
                                /// </summary>
                                private IntPtr component1;
                                private IntPtr component2;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;
                                /// <summary>
                                /// Each property below reads its own field. Because the fields are
                                /// private, these properties are the only way a caller can reach
                                /// the table's slots.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_NativeOperationData NativeOperationData => Marshal.GetDelegateForFunctionPointer<Func_NativeOperationData>(nativeOperationDataPtr);

                                public Func_Get_Category Get_Category => Marshal.GetDelegateForFunctionPointer<Func_Get_Category>(get_CategoryPtr);

                                public Func_Get_UserFacingDescription Get_UserFacingDescription => Marshal.GetDelegateForFunctionPointer<Func_Get_UserFacingDescription>(get_UserFacingDescriptionPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                            /// <summary>
                            /// This table describes a wrapper that holds one
                            /// NativeOperationData__Internal handle. It has eight slots, in the
                            /// same pattern as the record table but with one component slot and one
                            /// getter.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct NativeOperationDataWrapperVTable
                            {
                                /// <summary>
                                /// Unlike the uid tables, Copy here takes another handle rather
                                /// than a string. No UTF-8 marshalling happens on this path,
                                /// because both arguments are passed by value as internal handle
                                /// types.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate NativeOperationDataWrapper__Internal Func_Copy(NativeOperationDataWrapper__Internal thiz, NativeOperationData__Internal data);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal unsafe delegate bool Func_Equals(NativeOperationDataWrapper__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Get_Data returns the inner record handle. That handle can then
                                /// be passed to the NativeOperationDataVTable delegates as their
                                /// thiz argument to read its description or category.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate NativeOperationData__Internal Func_Get_Data(NativeOperationDataWrapper__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate int Func_HashCode(NativeOperationDataWrapper__Internal thiz);
                                /// <summary>
                                /// The constructor entry takes an existing record handle, so
                                /// building a wrapper needs a NativeOperationData__Internal
                                /// obtained first, for example from the NativeOperationData
                                /// constructor entry.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate NativeOperationDataWrapper__Internal Func_NativeOperationDataWrapper(NativeOperationData__Internal data);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_ToString(NativeOperationDataWrapper__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal unsafe delegate IntPtr Func_Type();
                                private IntPtr typePtr;
                                private IntPtr nativeOperationDataWrapperPtr;
                                private IntPtr get_DataPtr;
                                /// <summary>
                                /// This component slot has no property, but it keeps copyPtr at the
                                /// fifth slot. Dropping the field would make Copy call the native
                                /// equals entry, with all the later properties off by one slot too.
                                /// </summary>
                                private IntPtr component1;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;
                                /// <summary>
                                /// The properties follow the same read-and-convert pattern as the
                                /// other tables. Each read of a property creates its delegate from
                                /// the current field value.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_NativeOperationDataWrapper NativeOperationDataWrapper => Marshal.GetDelegateForFunctionPointer<Func_NativeOperationDataWrapper>(nativeOperationDataWrapperPtr);

                                public Func_Get_Data Get_Data => Marshal.GetDelegateForFunctionPointer<Func_Get_Data>(get_DataPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// KotlinToString returns a raw pointer, just as the uid and record
                                /// tables do. Any conversion of the wrapper's text into a managed
                                /// string happens outside this struct.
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
