/*
 * Describes tables of native function pointers for five exported types, so managed code can call
 * into them through delegates. Each table is a struct of pointer-sized fields in the exact order
 * the native side lays them out, and each used field is paired with a property that turns the
 * stored pointer into a Cdecl delegate when read. Instance operations take the type's `__Internal`
 * handle as their first argument, `thiz`. Managed strings go out as UTF-8 buffers, while strings
 * coming back arrive as raw `nint` values that callers must convert themselves.
 */
using System.Runtime.InteropServices;

namespace CodeGen
{
    unsafe internal partial struct GalbeVanExportedSymbols__Internal
    {
        unsafe internal partial struct KotlinNamespace
        {
            unsafe internal partial struct RootNamespace
            {
                unsafe internal partial struct ComNamespace
                {
                    unsafe internal partial struct DordetorNamespace
                    {
                        unsafe internal partial struct GalbevanNamespace
                        {
                            /// <summary>
                            /// Table for the tracer type: a factory taking five pointer values,
                            /// five getters that read those values back from an instance, a copy,
                            /// and equals, hashCode and toString. Structs default to sequential
                            /// layout, so each field's offset is the sum of the pointer sizes
                            /// before it. Reordering, inserting or removing a field shifts every
                            /// later entry and makes the property call the wrong native function.
                            /// On 64-bit, `typePtr` is at 0, `tracerInteropPtr` at 8 and
                            /// `toStringPtr` at 120, for a table of 128 bytes.
                            /// </summary>
                            unsafe internal struct TracerInteropVTable
                            {
                                /// <summary>
                                /// The first slot in every table here; its function takes no
                                /// arguments and returns a pointer-sized value.
                                /// </summary>
                                nint typePtr;
                                
                                /// <summary>
                                /// Each read builds a delegate from the stored pointer. A zero
                                /// pointer makes `GetDelegateForFunctionPointer` throw
                                /// `ArgumentNullException` instead of returning a delegate.
                                /// </summary>
                                public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                
                                /// <summary>
                                /// Cdecl has to match how the native functions were exported; a
                                /// mismatch corrupts the stack on x86, where conventions differ.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// Factory slot; the delegate below takes the five values in the
                                /// order start, setBoolTag, setStringTag, logEvent, finish and
                                /// returns a new handle.
                                /// </summary>
                                nint tracerInteropPtr;
                                
                                public Func_TracerInterop TracerInterop { get=> Marshal.GetDelegateForFunctionPointer<Func_TracerInterop>(tracerInteropPtr); }
                                
                                /// <summary>
                                /// All five arguments are plain `nint`, so nothing is marshaled.
                                /// Whatever they point at must stay valid for as long as the native
                                /// instance might use it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate TracerInterop__Internal Func_TracerInterop(nint start,nint setBoolTag,nint setStringTag,nint logEvent,nint finish);

                                /// <summary>
                                /// The getters from here to `get_StartPtr` run alphabetically
                                /// (Finish, LogEvent, SetBoolTag, SetStringTag, Start), not in the
                                /// factory's argument order. Match them to values by name, not
                                /// position.
                                /// </summary>
                                nint get_FinishPtr;
                                
                                /// <summary>
                                /// Returns the `nint` the instance holds for its finish value.
                                /// </summary>
                                public Func_Get_Finish Get_Finish { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_Finish>(get_FinishPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_Finish(TracerInterop__Internal thiz);

                                nint get_LogEventPtr;
                                
                                /// <summary>
                                /// Returns the `nint` the instance holds for its logEvent value.
                                /// </summary>
                                public Func_Get_LogEvent Get_LogEvent { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_LogEvent>(get_LogEventPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_LogEvent(TracerInterop__Internal thiz);

                                nint get_SetBoolTagPtr;
                                
                                /// <summary>
                                /// Returns the `nint` the instance holds for its setBoolTag value.
                                /// </summary>
                                public Func_Get_SetBoolTag Get_SetBoolTag { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_SetBoolTag>(get_SetBoolTagPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_SetBoolTag(TracerInterop__Internal thiz);

                                nint get_SetStringTagPtr;
                                
                                /// <summary>
                                /// Returns the `nint` the instance holds for its setStringTag
                                /// value.
                                /// </summary>
                                public Func_Get_SetStringTag Get_SetStringTag { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_SetStringTag>(get_SetStringTagPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_SetStringTag(TracerInterop__Internal thiz);

                                nint get_StartPtr;
                                
                                /// <summary>
                                /// Returns the `nint` the instance holds for its start value.
                                /// </summary>
                                public Func_Get_Start Get_Start { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_Start(TracerInterop__Internal thiz);

                                /// <summary>
                                /// These five slots have no accessor but still take up space.
                                /// Without them `copyPtr` would move from offset 96 to 56 on
                                /// 64-bit, and every later property would read the wrong entry.
                                /// </summary>
                                nint component1;
                                nint component2;
                                nint component3;
                                nint component4;
                                nint component5;

                                /// <summary>
                                /// Copy takes the source handle plus all five values and returns a
                                /// new handle. Pass every value, including the ones meant to stay
                                /// unchanged, because the signature has no optional arguments.
                                /// </summary>
                                nint copyPtr;
                                
                                public Func_Copy Copy { get=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate TracerInterop__Internal Func_Copy(TracerInterop__Internal thiz,nint start,nint setBoolTag,nint setStringTag,nint logEvent,nint finish);

                                nint equalsPtr;
                                
                                /// <summary>
                                /// A property named `Equals` would hide `object.Equals` on the
                                /// struct, so this accessor, like the hash and string ones, carries
                                /// a different name.
                                /// </summary>
                                public Func_Equals KotlinEquals { get=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                
                                /// <summary>
                                /// U1 reads the result as one byte. Without it, `bool` marshals as
                                /// a four-byte value, and the three extra bytes would be read from
                                /// whatever the native return left in them.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(TracerInterop__Internal thiz,KotlinAny__Internal other);

                                nint hashCodePtr;
                                
                                /// <summary>
                                /// Produces a 32-bit `int` through the instance handle.
                                /// </summary>
                                public Func_HashCode KotlinHashCode { get=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(TracerInterop__Internal thiz);

                                nint toStringPtr;
                                
                                /// <summary>
                                /// The result is a raw pointer with no conversion to a managed
                                /// string here; the caller decides how to read it.
                                /// </summary>
                                public Func_ToString KotlinToString { get=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(TracerInterop__Internal thiz);

                            }

                            /// <summary>
                            /// Table with only the type slot and a uid getter. The three uid tables
                            /// below each put their own `Get_UidString` at the same position, third
                            /// slot from the start, after a pair of factories.
                            /// </summary>
                            unsafe internal struct UIDStringConvertibleVTable
                            {
                                /// <summary>
                                /// Offset 0, as in every other table here.
                                /// </summary>
                                nint typePtr;
                                
                                public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                nint get_UidStringPtr;
                                
                                /// <summary>
                                /// Takes the `UIDStringConvertible__Internal` handle rather than a
                                /// concrete uid handle, so it works through this shared table.
                                /// </summary>
                                public Func_Get_UidString Get_UidString { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                
                                /// <summary>
                                /// Like the other string results here, the return is a raw `nint`
                                /// with no marshaling.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(UIDStringConvertible__Internal thiz);

                            }

                            /// <summary>
                            /// Table for the user uid type: two factories, a uid getter, a copy
                            /// that replaces the string, and equals, hashCode and toString. On
                            /// 64-bit the slots sit at offsets 0 through 56, eight bytes apart.
                            /// </summary>
                            unsafe internal struct UserUidVTable
                            {
                                nint typePtr;
                                
                                public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// Factory that takes no arguments.
                                /// </summary>
                                nint userUidPtr;
                                
                                public Func_UserUid UserUid { get=> Marshal.GetDelegateForFunctionPointer<Func_UserUid>(userUidPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate UserUid__Internal Func_UserUid();

                                /// <summary>
                                /// The trailing underscore keeps this string-taking factory apart
                                /// from the no-argument one above; both return `UserUid__Internal`.
                                /// </summary>
                                nint userUid_Ptr;
                                
                                public Func_UserUid_ UserUid_ { get=> Marshal.GetDelegateForFunctionPointer<Func_UserUid_>(userUid_Ptr); }
                                
                                /// <summary>
                                /// LPUTF8Str makes the marshaler copy the managed string into a
                                /// null-terminated UTF-8 buffer for the length of the call; "é",
                                /// for example, becomes two bytes. A null string is passed as a
                                /// null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate UserUid__Internal Func_UserUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string userUid);

                                /// <summary>
                                /// Reads the uid string back from an instance as a raw pointer.
                                /// </summary>
                                nint get_UidStringPtr;
                                
                                public Func_Get_UidString Get_UidString { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(UserUid__Internal thiz);

                                /// <summary>
                                /// Copy takes the source handle and a replacement string, marshaled
                                /// as UTF-8 like the factory's argument, and returns a new handle.
                                /// </summary>
                                nint copyPtr;
                                
                                public Func_Copy Copy { get=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate UserUid__Internal Func_Copy(UserUid__Internal thiz,[MarshalAs(UnmanagedType.LPUTF8Str)] string userUid);

                                nint equalsPtr;
                                
                                /// <summary>
                                /// Compares against any `KotlinAny__Internal`, so `other` does not
                                /// have to be a user uid handle.
                                /// </summary>
                                public Func_Equals KotlinEquals { get=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(UserUid__Internal thiz,KotlinAny__Internal other);

                                nint hashCodePtr;
                                
                                /// <summary>
                                /// Produces a 32-bit hash for a user uid handle.
                                /// </summary>
                                public Func_HashCode KotlinHashCode { get=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(UserUid__Internal thiz);

                                nint toStringPtr;
                                
                                /// <summary>
                                /// Returns the string form as a raw pointer for the caller to read.
                                /// </summary>
                                public Func_ToString KotlinToString { get=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(UserUid__Internal thiz);

                            }

                            /// <summary>
                            /// Same slot sequence as `UserUidVTable`, with the version-set handle
                            /// type throughout. Both tables are eight pointers long, so one offset
                            /// table fits both.
                            /// </summary>
                            unsafe internal struct VersionSetUidVTable
                            {
                                /// <summary>
                                /// Offset 0 on every platform.
                                /// </summary>
                                nint typePtr;
                                
                                public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                /// <summary>
                                /// No-argument factory at offset 8 on 64-bit.
                                /// </summary>
                                nint versionSetUidPtr;
                                
                                public Func_VersionSetUid VersionSetUid { get=> Marshal.GetDelegateForFunctionPointer<Func_VersionSetUid>(versionSetUidPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate VersionSetUid__Internal Func_VersionSetUid();

                                /// <summary>
                                /// String factory at offset 16 on 64-bit; its argument is UTF-8
                                /// marshaled like the user uid one.
                                /// </summary>
                                nint versionSetUid_Ptr;
                                
                                public Func_VersionSetUid_ VersionSetUid_ { get=> Marshal.GetDelegateForFunctionPointer<Func_VersionSetUid_>(versionSetUid_Ptr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate VersionSetUid__Internal Func_VersionSetUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string versionSetUid);

                                /// <summary>
                                /// Uid getter at offset 24 on 64-bit, returning a raw pointer.
                                /// </summary>
                                nint get_UidStringPtr;
                                
                                public Func_Get_UidString Get_UidString { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(VersionSetUid__Internal thiz);

                                /// <summary>
                                /// Copy takes the source handle and a replacement string and
                                /// returns a new handle.
                                /// </summary>
                                nint copyPtr;
                                
                                public Func_Copy Copy { get=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate VersionSetUid__Internal Func_Copy(VersionSetUid__Internal thiz,[MarshalAs(UnmanagedType.LPUTF8Str)] string versionSetUid);

                                nint equalsPtr;
                                
                                /// <summary>
                                /// Accepts any `KotlinAny__Internal` as `other`, with a one-byte
                                /// boolean result.
                                /// </summary>
                                public Func_Equals KotlinEquals { get=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(VersionSetUid__Internal thiz,KotlinAny__Internal other);

                                nint hashCodePtr;
                                
                                /// <summary>
                                /// Produces a 32-bit hash for a version-set handle.
                                /// </summary>
                                public Func_HashCode KotlinHashCode { get=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(VersionSetUid__Internal thiz);

                                nint toStringPtr;
                                
                                /// <summary>
                                /// Last slot; returns the string form as a raw pointer.
                                /// </summary>
                                public Func_ToString KotlinToString { get=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(VersionSetUid__Internal thiz);

                            }

                            unsafe internal partial struct ViewableManifestUidVTable
                            {
                                /// <summary>
                                /// Opens the last table, whose slot sequence matches the user and
                                /// version-set tables. Its first slot is the type function, at
                                /// offset 0.
                                /// </summary>
                                nint typePtr;
                                
                                public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();

                                nint viewableManifestUidPtr;
                                
                                /// <summary>
                                /// No-argument factory returning a `ViewableManifestUid__Internal`
                                /// handle.
                                /// </summary>
                                public Func_ViewableManifestUid ViewableManifestUid { get=> Marshal.GetDelegateForFunctionPointer<Func_ViewableManifestUid>(viewableManifestUidPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ViewableManifestUid__Internal Func_ViewableManifestUid();

                                /// <summary>
                                /// String factory slot at offset 16 on 64-bit, between the
                                /// no-argument factory and the uid getter, as in the other uid
                                /// tables.
                                /// </summary>
                                nint viewableManifestUid_Ptr;
                                
                                /// <summary>
                                /// Like the other properties, this builds its delegate from the
                                /// stored pointer on each read.
                                /// </summary>
                                public Func_ViewableManifestUid_ ViewableManifestUid_ { get=> Marshal.GetDelegateForFunctionPointer<Func_ViewableManifestUid_>(viewableManifestUid_Ptr); }

                                nint get_UidStringPtr;
                                
                                /// <summary>
                                /// Uid getter taking the viewable-manifest handle and returning a
                                /// raw pointer.
                                /// </summary>
                                public Func_Get_UidString Get_UidString { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(ViewableManifestUid__Internal thiz);

                                nint copyPtr;
                                
                                /// <summary>
                                /// Copy takes the source handle and a replacement string, marshaled
                                /// as UTF-8, and returns a new handle.
                                /// </summary>
                                public Func_Copy Copy { get=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ViewableManifestUid__Internal Func_Copy(ViewableManifestUid__Internal thiz,[MarshalAs(UnmanagedType.LPUTF8Str)] string viewableManifestUid);

                                nint equalsPtr;
                                
                                /// <summary>
                                /// One-byte boolean result, compared against any
                                /// `KotlinAny__Internal`.
                                /// </summary>
                                public Func_Equals KotlinEquals { get=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ViewableManifestUid__Internal thiz,KotlinAny__Internal other);

                                nint hashCodePtr;
                                
                                /// <summary>
                                /// Produces a 32-bit hash for a viewable-manifest handle.
                                /// </summary>
                                public Func_HashCode KotlinHashCode { get=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(ViewableManifestUid__Internal thiz);

                                nint toStringPtr;
                                
                                /// <summary>
                                /// Final slot of the table; returns the string form as a raw
                                /// pointer.
                                /// </summary>
                                public Func_ToString KotlinToString { get=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(ViewableManifestUid__Internal thiz);

                            }

                        }
                    }
                }
            }
        }
    }
}
