/*
 * Wraps tables of native function pointers for several UID value types (custom attribute category,
 * custom attribute, filter, permission, status step set) so managed code can call them. Each
 * VTable struct keeps its raw pointers as nint fields in the same order as the native table. Each
 * public property turns one pointer into a typed Cdecl delegate on demand through
 * Marshal.GetDelegateForFunctionPointer. The nested partial structs mirror the exported namespace
 * path. A caller gets a handle from one of the two creator entries, then passes it as thiz to the
 * copy, equality, hash, string and UID accessors.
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
                            internal partial struct AssetCustomAttributeCategoryUidVTable
                            {
                                /// <summary>
                                /// Converts the stored pointer to a delegate on every access, and
                                /// nothing is cached here. A caller that invokes it repeatedly can
                                /// keep the delegate in a local. If the pointer field is zero,
                                /// Marshal.GetDelegateForFunctionPointer throws
                                /// ArgumentNullException instead of returning a delegate.
                                /// </summary>
                                public Func_AssetCustomAttributeCategoryUid AssetCustomAttributeCategoryUid => Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeCategoryUid>(assetCustomAttributeCategoryUidPtr);

                                /// <summary>
                                /// The trailing underscore separates the overload that takes the
                                /// UID text from the parameterless creator above. Both return the
                                /// same handle type.
                                /// </summary>
                                public Func_AssetCustomAttributeCategoryUid_ AssetCustomAttributeCategoryUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeCategoryUid_>(assetCustomAttributeCategoryUid_Ptr);

                                /// <summary>
                                /// The delegate returns a raw nint rather than a string, so the
                                /// caller must read the native text behind it itself.
                                /// </summary>
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Takes an existing handle plus replacement UID text and yields
                                /// another handle. The input handle is passed by value, not by ref.
                                /// </summary>
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// Prefixed with Kotlin so it does not clash with the Equals,
                                /// GetHashCode and ToString members every .NET struct inherits.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                /// <summary>
                                /// Returns the native side's 32-bit hash. Use it together with
                                /// KotlinEquals so equal handles always hash alike.
                                /// </summary>
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                /// <summary>
                                /// Like Get_UidString, this hands back a native pointer, not
                                /// managed text.
                                /// </summary>
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Cdecl must match the native calling convention. A mismatch would
                                /// corrupt the stack on platforms where conventions differ, for
                                /// example 32-bit Windows.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetCustomAttributeCategoryUid__Internal Func_AssetCustomAttributeCategoryUid();

                                /// <summary>
                                /// LPUTF8Str marshals the managed string to a temporary
                                /// null-terminated UTF-8 buffer for the duration of the call. A
                                /// null string is passed as a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetCustomAttributeCategoryUid__Internal Func_AssetCustomAttributeCategoryUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string assetCustomAttributeCategoryUid);

                                /// <summary>
                                /// thiz is the receiver handle, placed first as the explicit self
                                /// argument of the native function.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetCustomAttributeCategoryUid__Internal Func_Copy(AssetCustomAttributeCategoryUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetCustomAttributeCategoryUid);

                                /// <summary>
                                /// U1 makes the marshaller read a single byte as the result.
                                /// Without it, bool would be treated as a 4-byte Win32 BOOL and
                                /// read garbage in the upper bytes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetCustomAttributeCategoryUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns nint so the marshaller does not try to free or convert
                                /// the returned native memory itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(AssetCustomAttributeCategoryUid__Internal thiz);

                                /// <summary>
                                /// The plain int return needs no marshalling attribute because it
                                /// is blittable.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AssetCustomAttributeCategoryUid__Internal thiz);

                                /// <summary>
                                /// Returns nint for the same reason as Func_Get_UidString: the raw
                                /// pointer reaches the caller untouched.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(AssetCustomAttributeCategoryUid__Internal thiz);

                                /// <summary>
                                /// Takes no handle, so it describes the type as a whole rather than
                                /// one instance.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Same eight-entry layout and delegate set as the other UID tables,
                            /// typed to AssetCustomAttributeUid__Internal handles.
                            /// </summary>
                            internal struct AssetCustomAttributeUidVTable
                            {
                                /// <summary>
                                /// Field order is the binary layout: C# structs default to
                                /// sequential layout, so each nint sits at index times pointer
                                /// size. With 8-byte pointers, typePtr is at offset 0 and
                                /// toStringPtr at 56. Reordering or inserting a field would make
                                /// every later property call the wrong native function.
                                /// </summary>
                                private nint typePtr;
                                /// <summary>
                                /// Creator entry with no arguments.
                                /// </summary>
                                private nint assetCustomAttributeUidPtr;
                                /// <summary>
                                /// Creator entry taking UTF-8 UID text.
                                /// </summary>
                                private nint assetCustomAttributeUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;

                                /// <summary>
                                /// Unlike the instance entries, Func_Type is invoked with no
                                /// arguments.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Calls the parameterless native creator and yields a fresh
                                /// handle.
                                /// </summary>
                                public Func_AssetCustomAttributeUid AssetCustomAttributeUid => Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeUid>(assetCustomAttributeUidPtr);

                                /// <summary>
                                /// Backed by the third slot, right after the parameterless creator.
                                /// </summary>
                                public Func_AssetCustomAttributeUid_ AssetCustomAttributeUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeUid_>(assetCustomAttributeUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// The other argument is a KotlinAny__Internal, so a handle of any
                                /// exported type can be compared, not only another
                                /// AssetCustomAttributeUid.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Delegate signatures are redeclared inside each table because
                                /// every table uses its own handle type, so one shared delegate
                                /// cannot serve them all.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetCustomAttributeUid__Internal Func_AssetCustomAttributeUid();

                                /// <summary>
                                /// The string parameter is converted to UTF-8 on each call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetCustomAttributeUid__Internal Func_AssetCustomAttributeUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string assetCustomAttributeUid);

                                /// <summary>
                                /// Returns a handle built from thiz with the given UID text.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetCustomAttributeUid__Internal Func_Copy(AssetCustomAttributeUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetCustomAttributeUid);

                                /// <summary>
                                /// The one-byte boolean return must match the native side's
                                /// single-byte result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetCustomAttributeUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Pointer result, not marshalled to a managed string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(AssetCustomAttributeUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AssetCustomAttributeUid__Internal thiz);

                                /// <summary>
                                /// Pointer result again; converting it to text is the caller's job.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(AssetCustomAttributeUid__Internal thiz);

                                /// <summary>
                                /// Parameterless type query for this table.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Table for AssetFilterUid handles, laid out slot for slot like the
                            /// other tables.
                            /// </summary>
                            internal struct AssetFilterUidVTable
                            {
                                /// <summary>
                                /// Slot order here must match the native table exactly. The first
                                /// slot is the type query.
                                /// </summary>
                                private nint typePtr;
                                private nint assetFilterUidPtr;
                                private nint assetFilterUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;

                                /// <summary>
                                /// Each access creates the delegate anew from typePtr.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_AssetFilterUid AssetFilterUid => Marshal.GetDelegateForFunctionPointer<Func_AssetFilterUid>(assetFilterUidPtr);

                                public Func_AssetFilterUid_ AssetFilterUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetFilterUid_>(assetFilterUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// Accepts any KotlinAny__Internal as other, so it can compare
                                /// against other kinds of handle.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Parameterless creator signature for filter UIDs.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetFilterUid__Internal Func_AssetFilterUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetFilterUid__Internal Func_AssetFilterUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string assetFilterUid);

                                /// <summary>
                                /// Copy keeps thiz first, then the new UID text as UTF-8.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetFilterUid__Internal Func_Copy(AssetFilterUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetFilterUid);

                                /// <summary>
                                /// U1 return marshalling matches a one-byte native boolean.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetFilterUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns a raw pointer to the UID text of thiz.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(AssetFilterUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AssetFilterUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(AssetFilterUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Table for AssetPermissionUid handles, with the same eight slots in
                            /// the same order as the filter table.
                            /// </summary>
                            internal struct AssetPermissionUidVTable
                            {
                                /// <summary>
                                /// The sequential nint layout keeps every slot pointer-aligned with
                                /// no padding, so offsets are simply index times pointer size.
                                /// </summary>
                                private nint typePtr;
                                private nint assetPermissionUidPtr;
                                private nint assetPermissionUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;

                                /// <summary>
                                /// Reads typePtr each time. A zero slot makes this throw instead of
                                /// returning a delegate.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_AssetPermissionUid AssetPermissionUid => Marshal.GetDelegateForFunctionPointer<Func_AssetPermissionUid>(assetPermissionUidPtr);

                                public Func_AssetPermissionUid_ AssetPermissionUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetPermissionUid_>(assetPermissionUid_Ptr);

                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                /// <summary>
                                /// Equality is decided natively against any KotlinAny__Internal
                                /// handle.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Creator with no arguments, returning a permission handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetPermissionUid__Internal Func_AssetPermissionUid();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetPermissionUid__Internal Func_AssetPermissionUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string assetPermissionUid);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetPermissionUid__Internal Func_Copy(AssetPermissionUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetPermissionUid);

                                /// <summary>
                                /// The boolean result is read as a single byte because of the U1
                                /// attribute.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(AssetPermissionUid__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// The nint return leaves reading the native text to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_UidString(AssetPermissionUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(AssetPermissionUid__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(AssetPermissionUid__Internal thiz);

                                /// <summary>
                                /// Type query that takes no handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            internal partial struct AssetStatusStepSetUidVTable
                            {
                                /// <summary>
                                /// The same eight-slot order as the other tables. Changing it would
                                /// send calls to the wrong native entries.
                                /// </summary>
                                private nint typePtr;
                                private nint assetStatusStepSetUidPtr;
                                private nint assetStatusStepSetUid_Ptr;
                                private nint get_UidStringPtr;
                                private nint copyPtr;
                                private nint equalsPtr;
                                private nint hashCodePtr;
                                private nint toStringPtr;

                                /// <summary>
                                /// Delegate from the first slot, invoked without arguments.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Wraps the parameterless creator for status step set handles.
                                /// </summary>
                                public Func_AssetStatusStepSetUid AssetStatusStepSetUid => Marshal.GetDelegateForFunctionPointer<Func_AssetStatusStepSetUid>(assetStatusStepSetUidPtr);

                                /// <summary>
                                /// Wraps the creator that takes UID text. The underscore keeps it
                                /// apart from the parameterless property above.
                                /// </summary>
                                public Func_AssetStatusStepSetUid_ AssetStatusStepSetUid_ => Marshal.GetDelegateForFunctionPointer<Func_AssetStatusStepSetUid_>(assetStatusStepSetUid_Ptr);

                                /// <summary>
                                /// Returns a raw pointer to the UID text of a status step set
                                /// handle, not a managed string.
                                /// </summary>
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
