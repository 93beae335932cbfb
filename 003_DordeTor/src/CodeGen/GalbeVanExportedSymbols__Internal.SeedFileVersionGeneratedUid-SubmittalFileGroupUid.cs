/*
 * Declares tables of native function pointers for five UID value types, one struct per type,
 * pairing cdecl delegate signatures with private nint slots and properties that turn a slot into a
 * callable delegate. The slots are plain fields, so under the default sequential struct layout
 * their declaration order fixes each pointer's offset, and inserting or reordering one moves every
 * later slot. Each property calls Marshal.GetDelegateForFunctionPointer on every read, so a caller
 * invoking a slot repeatedly can keep the returned delegate. Receivers pass by value as the
 * matching __Internal struct, strings go in as UTF-8, and string-like results come back as raw
 * nint values.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591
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
							internal partial struct SeedFileVersionGeneratedUidVTable
							{
								/// <summary>
								/// Cdecl here means the caller cleans the stack after the call, so
								/// each delegate must match the native side exactly or the stack is
								/// corrupted.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Type();

								/// <summary>
								/// Takes no arguments and returns the value struct itself rather
								/// than a handle, so the result is copied back by value.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SeedFileVersionGeneratedUid__Internal Func_SeedFileVersionGeneratedUid();

								/// <summary>
								/// The trailing underscore gives the string-taking variant its own
								/// delegate type, since it cannot share a name with the
								/// parameterless one above; the string is marshalled as a
								/// null-terminated UTF-8 buffer for the duration of the call.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SeedFileVersionGeneratedUid__Internal Func_SeedFileVersionGeneratedUid_([MarshalAs(UnmanagedType.LPUTF8Str)]string seedFileVersionGeneratedUid);

								/// <summary>
								/// Returns an nint rather than a string, so the caller must turn
								/// the result into managed text itself; nothing here does that
								/// conversion.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Get_UidString(SeedFileVersionGeneratedUid__Internal thiz);

								/// <summary>
								/// Takes the existing value in thiz plus a UTF-8 string and returns
								/// a new value struct.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SeedFileVersionGeneratedUid__Internal Func_Copy(SeedFileVersionGeneratedUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string seedFileVersionGeneratedUid);

								/// <summary>
								/// The U1 return marshalling reads a single byte, so any nonzero
								/// byte is true; a default four-byte bool would read garbage from
								/// native code that returns one byte.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								[return: MarshalAs(UnmanagedType.U1)]
								internal delegate bool Func_Equals(SeedFileVersionGeneratedUid__Internal thiz, KotlinAny__Internal other);
								/// <summary>
								/// Reads equalsPtr on every access; a zero pointer makes
								/// GetDelegateForFunctionPointer throw instead of returning null.
								/// </summary>
								public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

								/// <summary>
								/// Returns a plain 32-bit int, which needs no marshalling
								/// attribute.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate int Func_HashCode(SeedFileVersionGeneratedUid__Internal thiz);
								/// <summary>
								/// Wraps hashCodePtr the same way as KotlinEquals, named with a
								/// Kotlin prefix so it stays apart from the struct's own
								/// GetHashCode.
								/// </summary>
								public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

								/// <summary>
								/// Like Get_UidString, the result is a raw nint and not a managed
								/// string.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_ToString(SeedFileVersionGeneratedUid__Internal thiz);
								public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

							}

							/// <summary>
							/// Slots follow the order Type, parameterless factory, string factory,
							/// uid getter, Copy, Equals, HashCode, ToString; the other tables below
							/// keep the same order, and changing it here changes every later
							/// offset.
							/// </summary>
							internal struct SheetHistoryUidVTable
							{
								/// <summary>
								/// Takes no receiver, so it describes the type as a whole rather
								/// than any one value.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Type();
								/// <summary>
								/// Each property is read-only and only wraps its slot; assigning
								/// the slot is left to whatever fills the struct's memory.
								/// </summary>
								public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
								/// <summary>
								/// Private, so the only way to reach the pointer from managed code
								/// is through the Type property.
								/// </summary>
								private nint typePtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetHistoryUid__Internal Func_SheetHistoryUid();
								/// <summary>
								/// Builds a delegate that returns SheetHistoryUid__Internal by
								/// value.
								/// </summary>
								public Func_SheetHistoryUid SheetHistoryUid => Marshal.GetDelegateForFunctionPointer<Func_SheetHistoryUid>(sheetHistoryUidPtr);
								private nint sheetHistoryUidPtr;

								/// <summary>
								/// Same pattern as the seed table: the underscore variant takes the
								/// uid text as UTF-8.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetHistoryUid__Internal Func_SheetHistoryUid_([MarshalAs(UnmanagedType.LPUTF8Str)]string sheetHistoryUid);
								public Func_SheetHistoryUid_ SheetHistoryUid_ => Marshal.GetDelegateForFunctionPointer<Func_SheetHistoryUid_>(sheetHistoryUid_Ptr);
								private nint sheetHistoryUid_Ptr;

								/// <summary>
								/// The thiz argument is the receiver, copied by value into the
								/// call.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Get_UidString(SheetHistoryUid__Internal thiz);
								public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
								private nint get_UidStringPtr;

								/// <summary>
								/// Returns a new SheetHistoryUid__Internal built from thiz and the
								/// given string; thiz itself is passed by value, so the caller's
								/// copy is untouched on the managed side.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetHistoryUid__Internal Func_Copy(SheetHistoryUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string sheetHistoryUid);
								public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
								private nint copyPtr;

								/// <summary>
								/// U1 again keeps the bool to one byte.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								[return: MarshalAs(UnmanagedType.U1)]
								internal delegate bool Func_Equals(SheetHistoryUid__Internal thiz, KotlinAny__Internal other);
								public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
								private nint equalsPtr;

								/// <summary>
								/// HashCode results are only as stable as the native function they
								/// come from.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate int Func_HashCode(SheetHistoryUid__Internal thiz);
								public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
								private nint hashCodePtr;

								/// <summary>
								/// Caller must interpret the returned nint itself.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_ToString(SheetHistoryUid__Internal thiz);
								public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
								private nint toStringPtr;

							}

							/// <summary>
							/// Same eight slots in the same order as the other tables, typed for
							/// SheetTextUid__Internal.
							/// </summary>
							internal struct SheetTextUidVTable
							{
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Type();
								public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
								private nint typePtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetTextUid__Internal Func_SheetTextUid();
								public Func_SheetTextUid SheetTextUid => Marshal.GetDelegateForFunctionPointer<Func_SheetTextUid>(sheetTextUidPtr);
								private nint sheetTextUidPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetTextUid__Internal Func_SheetTextUid_([MarshalAs(UnmanagedType.LPUTF8Str)]string sheetTextUid);
								/// <summary>
								/// The string goes in as a UTF-8 buffer that lives only for the
								/// call.
								/// </summary>
								public Func_SheetTextUid_ SheetTextUid_ => Marshal.GetDelegateForFunctionPointer<Func_SheetTextUid_>(sheetTextUid_Ptr);
								private nint sheetTextUid_Ptr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Get_UidString(SheetTextUid__Internal thiz);
								public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
								private nint get_UidStringPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetTextUid__Internal Func_Copy(SheetTextUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string sheetTextUid);
								public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
								private nint copyPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								[return: MarshalAs(UnmanagedType.U1)]
								internal delegate bool Func_Equals(SheetTextUid__Internal thiz, KotlinAny__Internal other);
								public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
								private nint equalsPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate int Func_HashCode(SheetTextUid__Internal thiz);
								public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
								private nint hashCodePtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_ToString(SheetTextUid__Internal thiz);
								public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
								private nint toStringPtr;

							}

							/// <summary>
							/// Same eight-slot layout again, typed for SheetUid__Internal.
							/// </summary>
							internal struct SheetUidVTable
							{
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Type();
								public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
								private nint typePtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetUid__Internal Func_SheetUid();
								public Func_SheetUid SheetUid => Marshal.GetDelegateForFunctionPointer<Func_SheetUid>(sheetUidPtr);
								private nint sheetUidPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetUid__Internal Func_SheetUid_([MarshalAs(UnmanagedType.LPUTF8Str)]string sheetUid);
								/// <summary>
								/// Builds a SheetUid value from UTF-8 text.
								/// </summary>
								public Func_SheetUid_ SheetUid_ => Marshal.GetDelegateForFunctionPointer<Func_SheetUid_>(sheetUid_Ptr);
								private nint sheetUid_Ptr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Get_UidString(SheetUid__Internal thiz);
								public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
								private nint get_UidStringPtr;

								/// <summary>
								/// Copy takes the current value and a replacement string and
								/// returns a new value.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SheetUid__Internal Func_Copy(SheetUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string sheetUid);
								public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
								private nint copyPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								[return: MarshalAs(UnmanagedType.U1)]
								internal delegate bool Func_Equals(SheetUid__Internal thiz, KotlinAny__Internal other);
								public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
								private nint equalsPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate int Func_HashCode(SheetUid__Internal thiz);
								public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
								private nint hashCodePtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_ToString(SheetUid__Internal thiz);
								public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
								private nint toStringPtr;

							}

							internal partial struct SubmittalFileGroupUidVTable
							{
								/// <summary>
								/// Typed with the Func_Type delegate of this struct, which is not
								/// declared in this block, unlike the other slots below.
								/// </summary>
								public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
								private nint typePtr;

								/// <summary>
								/// The factory delegate types used in this and the next slot are
								/// likewise not declared in this block.
								/// </summary>
								public Func_SubmittalFileGroupUid SubmittalFileGroupUid => Marshal.GetDelegateForFunctionPointer<Func_SubmittalFileGroupUid>(submittalFileGroupUidPtr);
								private nint submittalFileGroupUidPtr;

								/// <summary>
								/// The string-taking factory slot stays directly after the
								/// parameterless one, as in every other table.
								/// </summary>
								public Func_SubmittalFileGroupUid_ SubmittalFileGroupUid_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalFileGroupUid_>(submittalFileGroupUid_Ptr);
								private nint submittalFileGroupUid_Ptr;

								/// <summary>
								/// Declared here, unlike the three delegate types above, and
								/// returns a raw nint.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Get_UidString(SubmittalFileGroupUid__Internal thiz);
								public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
								private nint get_UidStringPtr;

								/// <summary>
								/// Same Copy signature as the other tables, typed for
								/// SubmittalFileGroupUid__Internal.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate SubmittalFileGroupUid__Internal Func_Copy(SubmittalFileGroupUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string submittalFileGroupUid);
								public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
								private nint copyPtr;

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								[return: MarshalAs(UnmanagedType.U1)]
								internal delegate bool Func_Equals(SubmittalFileGroupUid__Internal thiz, KotlinAny__Internal other);
								public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
								private nint equalsPtr;

								/// <summary>
								/// Plain int return, no marshalling attribute needed.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate int Func_HashCode(SubmittalFileGroupUid__Internal thiz);
								public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
								private nint hashCodePtr;

								/// <summary>
								/// Last slot; Func_ToString for this struct is not declared in this
								/// block, and removing toStringPtr would shrink the struct by one
								/// pointer.
								/// </summary>
								public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
								private nint toStringPtr;

							}

						}

					}

				}

			}

		}

	}

}
#pragma warning restore 1591
