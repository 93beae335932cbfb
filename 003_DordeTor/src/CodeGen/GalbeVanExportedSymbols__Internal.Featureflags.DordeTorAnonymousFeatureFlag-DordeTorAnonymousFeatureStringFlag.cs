/*
 * Describes native function tables for three feature-flag kinds as C# structs whose field order
 * mirrors a native memory block, so such a block can be read directly as one of these values. The
 * number and string tables hold raw pointers for a type lookup, flag-name and project-name getters
 * and a platform-specific name getter, followed inline by a one-entry test table and a four-entry
 * companion table. Properties turn a stored pointer into a callable Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer on each read. Companion entries are used by calling
 * Instance first, then passing its handle to AllCases or ToFlagNames.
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
							internal partial struct FeatureflagsNamespace
							{
								internal partial struct DordeTorAnonymousFeatureFlagVTable
								{
									/// <summary>
									/// Cdecl must match the convention of the native functions; on
									/// 32-bit x86 a mismatch leaves caller and callee disagreeing
									/// on who pops arguments, which corrupts the stack.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Type();
									/// <summary>
									/// Converts typePtr again on every read, so code that calls it
									/// often can keep the returned delegate; a zero pointer makes
									/// GetDelegateForFunctionPointer throw ArgumentNullException
									/// instead of returning null.
									/// </summary>
									public Func_Type Type
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										}
									}
									/// <summary>
									/// Takes the flag object's handle as thiz, passed by value, and
									/// returns a raw pointer; no conversion to a managed string
									/// happens here, so the caller decides how to read it.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Get_FlagName(FeatureflagsDordeTorAnonymousFeatureFlag__Internal thiz);
									public Func_Get_FlagName Get_FlagName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
										}
									}
									/// <summary>
									/// Same receiver and return shape as Get_FlagName, but calls
									/// through get_ProjectNamePtr.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Get_ProjectName(FeatureflagsDordeTorAnonymousFeatureFlag__Internal thiz);
									public Func_Get_ProjectName Get_ProjectName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
										}
									}
									/// <summary>
									/// The boolean variant of the platform name getter; the number
									/// and string tables carry their own variants in the same
									/// position.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_PlatformBooleanFlagName(FeatureflagsDordeTorAnonymousFeatureFlag__Internal thiz);
									public Func_PlatformBooleanFlagName PlatformBooleanFlagName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_PlatformBooleanFlagName>(platformBooleanFlagNamePtr);
										}
									}
									/// <summary>
									/// Distinct from the same-named struct inside
									/// DordeTorAnonymousFeatureStringFlagVTable because nested
									/// types are scoped by their enclosing struct; this one's Get
									/// returns a DordeTorAnonymousFeatureFlag handle.
									/// </summary>
									internal struct TestStringFlagNamespace
									{
										/// <summary>
										/// The only field, so this struct fills exactly one
										/// pointer-sized slot wherever it is embedded in a table.
										/// </summary>
										private IntPtr getPtr;
										/// <summary>
										/// Takes no receiver, so the native side produces the flag
										/// object itself; the handle comes back by value as the
										/// internal struct.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate FeatureflagsDordeTorAnonymousFeatureFlag__Internal Func_Get();
										public Func_Get Get
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
											}
										}
									}
									/// <summary>
									/// Four pointer slots in declaration order, type, instance, all
									/// cases, flag names; reordering the fields would shift every
									/// later entry onto the wrong native function.
									/// </summary>
									internal struct CompanionVTable
									{
										private IntPtr typePtr;
										private IntPtr instancePtr;
										private IntPtr allCasesPtr;
										private IntPtr toFlagNamesPtr;
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate IntPtr Func_Type();
										public Func_Type Type
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
											}
										}
										/// <summary>
										/// Call this before AllCases or ToFlagNames, since both
										/// expect the companion handle it returns as thiz.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate FeatureflagsDordeTorAnonymousFeatureFlagCompanion__Internal Func_Instance();
										public Func_Instance Instance
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
											}
										}
										/// <summary>
										/// Returns a KotlinCollectionsList__Internal handle rather
										/// than a managed collection, so nothing is copied into
										/// .NET types at this point.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinCollectionsList__Internal Func_AllCases(FeatureflagsDordeTorAnonymousFeatureFlagCompanion__Internal thiz);
										public Func_AllCases AllCases
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
											}
										}
										/// <summary>
										/// Same signature as AllCases, so passing the wrong
										/// delegate compiles; only the pointer slot read tells the
										/// two apart.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinCollectionsList__Internal Func_ToFlagNames(FeatureflagsDordeTorAnonymousFeatureFlagCompanion__Internal thiz);
										public Func_ToFlagNames ToFlagNames
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(toFlagNamesPtr);
											}
										}
									}
								}
								/// <summary>
								/// Laid out sequentially: four pointer slots, then the one-slot
								/// test table, then the four-slot companion table, nine
								/// pointer-sized slots in all, which the native block must provide
								/// in that order.
								/// </summary>
								internal struct DordeTorAnonymousFeatureNumberFlagVTable
								{
									/// <summary>
									/// Private slots are only reachable through the delegate
									/// properties below, which keeps callers from reading them as
									/// plain integers.
									/// </summary>
									private IntPtr typePtr;
									private IntPtr get_FlagNamePtr;
									private IntPtr get_ProjectNamePtr;
									private IntPtr platformNumberFlagNamePtr;
									/// <summary>
									/// Embedded by value, not by pointer, so its getPtr sits
									/// directly after platformNumberFlagNamePtr in memory.
									/// </summary>
									public TestNumberFlagNamespace test_Number_Flag;
									/// <summary>
									/// Also inline; its fields occupy the last four slots of the
									/// table.
									/// </summary>
									public CompanionVTable companion;
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Type();
									public Func_Type Type
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										}
									}
									/// <summary>
									/// Receiver is the number-flag handle, so a handle from one of
									/// the other flag kinds will not compile here.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Get_FlagName(FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal thiz);
									public Func_Get_FlagName Get_FlagName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
										}
									}
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Get_ProjectName(FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal thiz);
									public Func_Get_ProjectName Get_ProjectName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
										}
									}
									/// <summary>
									/// The platform-specific slot here is the number variant;
									/// otherwise it mirrors the boolean getter of the first table.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_PlatformNumberFlagName(FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal thiz);
									public Func_PlatformNumberFlagName PlatformNumberFlagName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_PlatformNumberFlagName>(platformNumberFlagNamePtr);
										}
									}
									/// <summary>
									/// Its Get returns a number-flag handle, unlike the test tables
									/// of the other two kinds.
									/// </summary>
									internal struct TestNumberFlagNamespace
									{
										private IntPtr getPtr;
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal Func_Get();
										public Func_Get Get
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
											}
										}
									}
									/// <summary>
									/// Same four-slot order as the other companion tables, with
									/// number-flag companion types in the signatures.
									/// </summary>
									internal struct CompanionVTable
									{
										private IntPtr typePtr;
										private IntPtr instancePtr;
										private IntPtr allCasesPtr;
										private IntPtr toFlagNamesPtr;
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate IntPtr Func_Type();
										public Func_Type Type
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
											}
										}
										/// <summary>
										/// Returns the number-flag companion handle, a separate
										/// type from the other companions, so handles cannot be
										/// swapped between tables without a compile error.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate FeatureflagsDordeTorAnonymousFeatureNumberFlagCompanion__Internal Func_Instance();
										public Func_Instance Instance
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
											}
										}
										/// <summary>
										/// thiz must be the handle returned by Instance in this
										/// same companion table.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinCollectionsList__Internal Func_AllCases(FeatureflagsDordeTorAnonymousFeatureNumberFlagCompanion__Internal thiz);
										public Func_AllCases AllCases
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
											}
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinCollectionsList__Internal Func_ToFlagNames(FeatureflagsDordeTorAnonymousFeatureNumberFlagCompanion__Internal thiz);
										public Func_ToFlagNames ToFlagNames
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(toFlagNamesPtr);
											}
										}
									}
								}
								/// <summary>
								/// Same nine-slot sequential shape as the number table, with
								/// string-flag handle types in every signature.
								/// </summary>
								internal struct DordeTorAnonymousFeatureStringFlagVTable
								{
									private IntPtr typePtr;
									private IntPtr get_FlagNamePtr;
									private IntPtr get_ProjectNamePtr;
									/// <summary>
									/// Holds the string variant of the platform name getter, in the
									/// fourth slot like its counterparts.
									/// </summary>
									private IntPtr platformStringFlagNamePtr;
									/// <summary>
									/// Embedded inline after the four pointer slots, so its single
									/// getPtr is the fifth slot of this table.
									/// </summary>
									public TestStringFlagNamespace test_String_Flag;
									/// <summary>
									/// Fills slots six through nine; a native block shorter than
									/// nine pointers would leave these fields reading past its end.
									/// </summary>
									public CompanionVTable companion;
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Type();
									public Func_Type Type
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										}
									}
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Get_FlagName(FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal thiz);
									public Func_Get_FlagName Get_FlagName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>(get_FlagNamePtr);
										}
									}
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_Get_ProjectName(FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal thiz);
									public Func_Get_ProjectName Get_ProjectName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>(get_ProjectNamePtr);
										}
									}
									/// <summary>
									/// Returns a raw pointer like the other name getters; reading
									/// it as text is left to the caller.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate IntPtr Func_PlatformStringFlagName(FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal thiz);
									public Func_PlatformStringFlagName PlatformStringFlagName
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_PlatformStringFlagName>(platformStringFlagNamePtr);
										}
									}
									/// <summary>
									/// Nested here, so it is a separate type from the same-named
									/// struct in the first table, and its Get yields a string-flag
									/// handle.
									/// </summary>
									internal struct TestStringFlagNamespace
									{
										private IntPtr getPtr;
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal Func_Get();
										public Func_Get Get
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
											}
										}
									}
									/// <summary>
									/// Four-slot companion layout repeated for string flags; field
									/// order must stay type, instance, all cases, flag names.
									/// </summary>
									internal struct CompanionVTable
									{
										private IntPtr typePtr;
										private IntPtr instancePtr;
										private IntPtr allCasesPtr;
										private IntPtr toFlagNamesPtr;
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate IntPtr Func_Type();
										public Func_Type Type
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
											}
										}
										/// <summary>
										/// Supplies the string-flag companion handle that AllCases
										/// and ToFlagNames below expect.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate FeatureflagsDordeTorAnonymousFeatureStringFlagCompanion__Internal Func_Instance();
										public Func_Instance Instance
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
											}
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinCollectionsList__Internal Func_AllCases(FeatureflagsDordeTorAnonymousFeatureStringFlagCompanion__Internal thiz);
										public Func_AllCases AllCases
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);
											}
										}
										/// <summary>
										/// Like AllCases, returns a list handle and takes the
										/// companion handle as its only argument.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinCollectionsList__Internal Func_ToFlagNames(FeatureflagsDordeTorAnonymousFeatureStringFlagCompanion__Internal thiz);
										public Func_ToFlagNames ToFlagNames
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_ToFlagNames>(toFlagNamesPtr);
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
