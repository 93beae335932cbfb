/*
 * Declares tables of C-convention native function pointers and matching delegate types, so managed
 * code can call native functions for feature flag wrappers, a mock user flag store, byte array
 * helpers and uid types. Each table struct holds IntPtr fields in the same order as the native
 * table. Its properties turn one field into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer each time they are read. Callers read a table, take a
 * delegate, and call it with __Internal handle structs as receiver and arguments. Strings go in as
 * UTF-8, and string-like results come back as raw IntPtr values that the caller has to convert.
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
                            internal partial struct UtilityNamespace
                            {
                                internal partial struct WindowsProjectFeatureStringFlagVTable
                                {
                                    /// <summary>
                                    /// Wraps the stored pointer in a
                                    /// Func_WindowsProjectFeatureStringFlag delegate.
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// when the pointer is zero, so the table must be filled before
                                    /// this property is read.
                                    /// </summary>
                                    internal Func_WindowsProjectFeatureStringFlag WindowsProjectFeatureStringFlag => Marshal.GetDelegateForFunctionPointer<Func_WindowsProjectFeatureStringFlag>(windowsProjectFeatureStringFlagPtr);

                                    /// <summary>
                                    /// Func_Value here is this struct's own nested delegate, which
                                    /// returns IntPtr. The same-named delegates in the sibling
                                    /// tables return bool or double, so a delegate from one table
                                    /// cannot stand in for another.
                                    /// </summary>
                                    internal Func_Value Value => Marshal.GetDelegateForFunctionPointer<Func_Value>(valuePtr);

                                    /// <summary>
                                    /// Cdecl has to match the convention the native export uses. On
                                    /// 32-bit x86 a mismatch makes the wrong side clean the stack
                                    /// and corrupts it after the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// The flag wrapper and the project store are passed by value
                                    /// as handle structs. The result is a raw pointer rather than a
                                    /// marshaled string, so converting it is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Value(UtilityWindowsProjectFeatureStringFlag__Internal thiz, FeatureflagsProjectFeatureFlagsStore__Internal store);

                                    /// <summary>
                                    /// Takes a DordeTor project string flag handle and returns the
                                    /// Windows wrapper handle by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsProjectFeatureStringFlag__Internal Func_WindowsProjectFeatureStringFlag(FeatureflagsDordeTorProjectFeatureStringFlag__Internal flag);
                                }

                                /// <summary>
                                /// Table for the boolean user flag wrapper: a Type entry, a factory
                                /// from a DordeTor user flag, and Value, which reads the flag
                                /// against a user flag store.
                                /// </summary>
                                internal struct WindowsUserFeatureFlagVTable
                                {
                                    /// <summary>
                                    /// A C# struct is sequential by default, so these fields map to
                                    /// native slots in declaration order. Reordering or inserting a
                                    /// field shifts every later entry onto the wrong function.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    private IntPtr windowsUserFeatureFlagPtr;

                                    private IntPtr valuePtr;

                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    internal Func_WindowsUserFeatureFlag WindowsUserFeatureFlag => Marshal.GetDelegateForFunctionPointer<Func_WindowsUserFeatureFlag>(windowsUserFeatureFlagPtr);

                                    internal Func_Value Value => Marshal.GetDelegateForFunctionPointer<Func_Value>(valuePtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// U1 marshals the result as a single byte. The default
                                    /// four-byte BOOL would also read three bytes the native side
                                    /// never set, and could misread false as true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Value(UtilityWindowsUserFeatureFlag__Internal thiz, FeatureflagsUserFeatureFlagsStore__Internal store);

                                    /// <summary>
                                    /// Converts a DordeTor user flag handle into the Windows
                                    /// wrapper handle that Value expects as its receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsUserFeatureFlag__Internal Func_WindowsUserFeatureFlag(FeatureflagsDordeTorUserFeatureFlag__Internal flag);
                                }

                                /// <summary>
                                /// Table for a mock user flag store. It has a parameterless
                                /// factory, lookups by handle and by name, number and string
                                /// lookups, and calls that set or remove a boolean flag.
                                /// </summary>
                                internal struct WindowsUserFeatureFlagStoreMockVTable
                                {
                                    /// <summary>
                                    /// The eight fields must keep exactly this order, for the same
                                    /// reason as in the other tables: the properties below read
                                    /// them by position in the native table.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    private IntPtr windowsUserFeatureFlagStoreMockPtr;

                                    private IntPtr booleanValueForUserFlagPtr;

                                    private IntPtr booleanValueForUserFlagStringPtr;

                                    private IntPtr numberValueForUserFlagPtr;

                                    private IntPtr removeBoolFlagPtr;

                                    private IntPtr setBoolFlagPtr;

                                    private IntPtr stringValueForUserFlagPtr;

                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    internal Func_WindowsUserFeatureFlagStoreMock WindowsUserFeatureFlagStoreMock => Marshal.GetDelegateForFunctionPointer<Func_WindowsUserFeatureFlagStoreMock>(windowsUserFeatureFlagStoreMockPtr);

                                    internal Func_BooleanValueForUserFlag BooleanValueForUserFlag => Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForUserFlag>(booleanValueForUserFlagPtr);

                                    /// <summary>
                                    /// Separate from BooleanValueForUserFlag because it identifies
                                    /// the flag by names rather than by a handle, so it needs its
                                    /// own slot and delegate type.
                                    /// </summary>
                                    internal Func_BooleanValueForUserFlagString BooleanValueForUserFlagString => Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForUserFlagString>(booleanValueForUserFlagStringPtr);

                                    internal Func_NumberValueForUserFlag NumberValueForUserFlag => Marshal.GetDelegateForFunctionPointer<Func_NumberValueForUserFlag>(numberValueForUserFlagPtr);

                                    internal Func_RemoveBoolFlag RemoveBoolFlag => Marshal.GetDelegateForFunctionPointer<Func_RemoveBoolFlag>(removeBoolFlagPtr);

                                    internal Func_SetBoolFlag SetBoolFlag => Marshal.GetDelegateForFunctionPointer<Func_SetBoolFlag>(setBoolFlagPtr);

                                    internal Func_StringValueForUserFlag StringValueForUserFlag => Marshal.GetDelegateForFunctionPointer<Func_StringValueForUserFlag>(stringValueForUserFlagPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForUserFlag(UtilityWindowsUserFeatureFlagStoreMock__Internal thiz, FeatureflagsUserFeatureFlag__Internal flag);

                                    /// <summary>
                                    /// Both strings are copied into null-terminated UTF-8 buffers
                                    /// that live only for the call. A null string reaches the
                                    /// native side as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForUserFlagString(UtilityWindowsUserFeatureFlagStoreMock__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string flagName, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectName);

                                    /// <summary>
                                    /// A double result needs no marshaling attribute, unlike the
                                    /// bool results, because its native and managed layouts are the
                                    /// same.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_NumberValueForUserFlag(UtilityWindowsUserFeatureFlagStoreMock__Internal thiz, FeatureflagsUserFeatureFlag__Internal flag);

                                    /// <summary>
                                    /// Takes the Windows wrapper handle, whereas the lookups above
                                    /// take the generic user flag handle. Passing the wrong handle
                                    /// type does not compile, because the delegate parameters
                                    /// differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RemoveBoolFlag(UtilityWindowsUserFeatureFlagStoreMock__Internal thiz, UtilityWindowsUserFeatureFlag__Internal flag);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_SetBoolFlag(UtilityWindowsUserFeatureFlagStoreMock__Internal thiz, UtilityWindowsUserFeatureFlag__Internal flag);

                                    /// <summary>
                                    /// Returns a raw pointer for the string value. Turning it into
                                    /// a managed string is up to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_StringValueForUserFlag(UtilityWindowsUserFeatureFlagStoreMock__Internal thiz, FeatureflagsUserFeatureFlag__Internal flag);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Takes no arguments and returns a fresh mock store handle by
                                    /// value. This is the entry point for getting a receiver for
                                    /// the other delegates in this table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsUserFeatureFlagStoreMock__Internal Func_WindowsUserFeatureFlagStoreMock();
                                }

                                /// <summary>
                                /// Table for the number user flag wrapper. Its layout matches the
                                /// boolean table, except that Value returns a double.
                                /// </summary>
                                internal struct WindowsUserFeatureNumberFlagVTable
                                {
                                    private IntPtr typePtr;

                                    private IntPtr windowsUserFeatureNumberFlagPtr;

                                    private IntPtr valuePtr;

                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    internal Func_WindowsUserFeatureNumberFlag WindowsUserFeatureNumberFlag => Marshal.GetDelegateForFunctionPointer<Func_WindowsUserFeatureNumberFlag>(windowsUserFeatureNumberFlagPtr);

                                    internal Func_Value Value => Marshal.GetDelegateForFunctionPointer<Func_Value>(valuePtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Reads the flag against a user flag store and returns the
                                    /// double directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Value(UtilityWindowsUserFeatureNumberFlag__Internal thiz, FeatureflagsUserFeatureFlagsStore__Internal store);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsUserFeatureNumberFlag__Internal Func_WindowsUserFeatureNumberFlag(FeatureflagsDordeTorUserFeatureNumberFlag__Internal flag);
                                }

                                /// <summary>
                                /// Table for the string user flag wrapper. Its layout matches the
                                /// boolean and number tables, but Value returns a raw pointer.
                                /// </summary>
                                internal struct WindowsUserFeatureStringFlagVTable
                                {
                                    private IntPtr typePtr;

                                    private IntPtr windowsUserFeatureStringFlagPtr;

                                    private IntPtr valuePtr;

                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    internal Func_WindowsUserFeatureStringFlag WindowsUserFeatureStringFlag => Marshal.GetDelegateForFunctionPointer<Func_WindowsUserFeatureStringFlag>(windowsUserFeatureStringFlagPtr);

                                    internal Func_Value Value => Marshal.GetDelegateForFunctionPointer<Func_Value>(valuePtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Returns the value as an IntPtr, not a marshaled string, so
                                    /// the pointer has to be converted by the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Value(UtilityWindowsUserFeatureStringFlag__Internal thiz, FeatureflagsUserFeatureFlagsStore__Internal store);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsUserFeatureStringFlag__Internal Func_WindowsUserFeatureStringFlag(FeatureflagsDordeTorUserFeatureStringFlag__Internal flag);
                                }

                                /// <summary>
                                /// Passes a byte array handle and an int size, and receives a list
                                /// handle by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Chunked(KotlinByteArray__Internal thiz, int size);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_GetHexString(KotlinByteArray__Internal thiz);

                                /// <summary>
                                /// Both offset and length are 32-bit ints, and the result is a raw
                                /// pointer for the caller to convert.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ReadString(KotlinByteArray__Internal thiz, int offset, int length);

                                /// <summary>
                                /// Declared to return uint, the same type as Func_ReadUInt32LE, so
                                /// narrowing to a 16-bit type is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate uint Func_ReadUInt16LE(KotlinByteArray__Internal thiz, int offset);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate uint Func_ReadUInt32LE(KotlinByteArray__Internal thiz, int offset);

                                /// <summary>
                                /// Takes a project context handle. The user store counterpart below
                                /// takes a global context handle instead, so the two cannot be
                                /// swapped.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_SetWindowsMockProjectFeatureFlagStore(ProjectContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_SetWindowsMockUserFeatureFlagStore(GlobalContext__Internal thiz);

                                /// <summary>
                                /// Distinct from AccountUidVTable.Func_ToString, which takes an
                                /// AccountUid handle. Inside that struct the name resolves to its
                                /// own nested delegate, not this one. Here the receiver is a plain
                                /// double passed by value, followed by the number of decimals.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(double thiz, int numOfDec);

                                /// <summary>
                                /// Returns the project mock store handle held by the given project
                                /// context.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate UtilityWindowsProjectFeatureFlagStoreMock__Internal Func_WindowsMockProjectFeatureFlagStore(ProjectContext__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate UtilityWindowsUserFeatureFlagStoreMock__Internal Func_WindowsMockUserFeatureFlagStore(GlobalContext__Internal thiz);

                                /// <summary>
                                /// The value comes before the offset, while the read delegates take
                                /// only the offset. The native export fixes this argument order, so
                                /// swapping the two arguments at a call site compiles but writes to
                                /// the wrong position.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_WriteInt16LE(KotlinByteArray__Internal thiz, int int_, int offset);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_WriteInt32LE(KotlinByteArray__Internal thiz, int int_, int offset);
                            }

                            /// <summary>
                            /// Table for the account uid type. It has a parameterless factory and a
                            /// factory from a string, a uid string getter, copy, and equality, hash
                            /// and text entries.
                            /// </summary>
                            internal struct AccountUidVTable
                            {
                                private IntPtr typePtr;

                                private IntPtr accountUidPtr;

                                /// <summary>
                                /// The trailing underscore separates this string-taking factory
                                /// from the parameterless one, since both map to a property named
                                /// AccountUid in some form.
                                /// </summary>
                                private IntPtr accountUid_Ptr;

                                private IntPtr get_UidStringPtr;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                internal Func_AccountUid AccountUid => Marshal.GetDelegateForFunctionPointer<Func_AccountUid>(accountUidPtr);

                                internal Func_AccountUid_ AccountUid_ => Marshal.GetDelegateForFunctionPointer<Func_AccountUid_>(accountUid_Ptr);

                                internal Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                internal Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// A property named Equals would hide object.Equals on this struct.
                                /// The Kotlin prefix keeps both reachable, and the same applies to
                                /// KotlinHashCode and KotlinToString.
                                /// </summary>
                                internal Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                internal Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                internal Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AccountUid__Internal Func_AccountUid();

                                /// <summary>
                                /// The uid string is passed as null-terminated UTF-8 and the new
                                /// handle comes back by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AccountUid__Internal Func_AccountUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string accountUid);

                                /// <summary>
                                /// Takes the existing handle plus the uid string and returns a
                                /// separate handle, leaving the receiver as it was passed.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AccountUid__Internal Func_Copy(AccountUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string accountUid);

                                /// <summary>
                                /// The other operand is typed as the general any-handle, so any
                                /// handle struct can be compared. The result is marshaled as one
                                /// byte, as with the other bool returns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AccountUid__Internal thiz, KotlinAny__Internal other);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(AccountUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AccountUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(AccountUid__Internal thiz);
                            }

                            internal partial struct AnnotationUidVTable
                            {
                                /// <summary>
                                /// Uses the same eight-slot order as AccountUidVTable. Each field
                                /// position must line up with the native table for the annotation
                                /// uid type.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr annotationUidPtr;

                                private IntPtr annotationUid_Ptr;

                                private IntPtr get_UidStringPtr;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
