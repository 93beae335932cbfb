/*
 * Declares managed mirrors of native function-pointer tables for RFI update models, so C# code can
 * call those native functions through typed delegates. Each table struct holds pointer-sized slots
 * in the same sequential order as the native table, and read-only properties turn a slot into a
 * delegate with Marshal.GetDelegateForFunctionPointer. The nested delegate types fix each native
 * signature: Cdecl calls, UTF-8 string arguments and one-byte booleans. RfiUpdateStatusModelVTable
 * embeds its variant and companion tables inline after its own four slots, so the whole structure
 * has to be read from one contiguous native block.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CodeGen {
internal partial struct GalbeVanExportedSymbols__Internal {
	internal unsafe partial struct KotlinNamespace {
		internal unsafe partial struct RootNamespace {
			internal unsafe partial struct ComNamespace {
				internal unsafe partial struct DordetorNamespace {
					internal unsafe partial struct GalbevanNamespace {
						internal unsafe partial struct ModelsNamespace {
							[StructLayout(LayoutKind.Sequential)]
							internal unsafe partial struct RfiNamespace {
								[StructLayout(LayoutKind.Sequential)]
								internal unsafe partial struct RfiUpdateModelVTable {
									[StructLayout(LayoutKind.Sequential)]
									internal unsafe partial struct SuggestedAnswerVTable {
										/// <summary>
										/// Each delegate here only declares a native signature, and
										/// the receiver is passed explicitly as thiz. Cdecl must
										/// match the exported functions, or the stack would be
										/// cleaned up wrongly after each call.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Get_SuggestedAnswer(ModelsRfiRfiUpdateModelSuggestedAnswer__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelSuggestedAnswer__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateModelSuggestedAnswer__Internal thiz);
										
										/// <summary>
										/// Acts as a constructor: it takes no receiver and returns
										/// a new instance built from a uid and UTF-8 text. The
										/// marshaler allocates the UTF-8 buffer only for the
										/// duration of the call.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate ModelsRfiRfiUpdateModelSuggestedAnswer__Internal Func_SuggestedAnswer(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string suggestedAnswer);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_ToString(ModelsRfiRfiUpdateModelSuggestedAnswer__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Type();
										
									}
									
									/// <summary>
									/// Ten pointer slots laid out in native order; field order
									/// decides each function's offset, so slots must not be
									/// reordered, added or removed.
									/// </summary>
									[StructLayout(LayoutKind.Sequential)]
									internal unsafe struct TitleVTable {
										private nint typePtr;
										private nint titlePtr;
										private nint get_TitlePtr;
										private nint get_UidPtr;
										/// <summary>
										/// No property reads these two slots. They stay in place so
										/// that copyPtr and the slots after it keep their native
										/// offsets.
										/// </summary>
										private nint component1;
										private nint component2;
										private nint copyPtr;
										private nint equalsPtr;
										private nint hashCodePtr;
										private nint toStringPtr;
										/// <summary>
										/// A new delegate is produced from the slot on each access.
										/// A zero slot makes GetDelegateForFunctionPointer throw
										/// ArgumentNullException.
										/// </summary>
										public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										public Func_Title Title => Marshal.GetDelegateForFunctionPointer<Func_Title>(titlePtr);
										public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
										public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
										public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
										/// <summary>
										/// The Kotlin prefix keeps these properties apart from the
										/// Equals, GetHashCode and ToString members that every
										/// struct inherits.
										/// </summary>
										public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
										public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
										public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
										
										/// <summary>
										/// Takes the existing instance plus a full set of field
										/// values and returns the resulting Title value. The
										/// arguments follow the same order as Func_Title, with the
										/// receiver first.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate ModelsRfiRfiUpdateModelTitle__Internal Func_Copy(ModelsRfiRfiUpdateModelTitle__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
										
										/// <summary>
										/// U1 marshals the result as a single byte; the default
										/// bool marshaling would read a four-byte value.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										[return: MarshalAs(UnmanagedType.U1)]
										internal unsafe delegate bool Func_Equals(ModelsRfiRfiUpdateModelTitle__Internal thiz, KotlinAny__Internal other);
										
										/// <summary>
										/// Returns a raw pointer rather than a managed string, so
										/// no string conversion happens at the call and the caller
										/// decides how to read it.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Get_Title(ModelsRfiRfiUpdateModelTitle__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelTitle__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateModelTitle__Internal thiz);
										
										/// <summary>
										/// Builds a Title from a uid and title text; null text is
										/// marshaled as a null pointer.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate ModelsRfiRfiUpdateModelTitle__Internal Func_Title(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_ToString(ModelsRfiRfiUpdateModelTitle__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Type();
										
									}
									
									/// <summary>
									/// These top-level delegates take the base model handle rather
									/// than the handle of one of the nested variants.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModel__Internal thiz);
									
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal unsafe delegate ModelsRfiRfiUpdateModel__Internal Func_RfiUpdateModel(RfiUid__Internal uid);
									
									/// <summary>
									/// Returns the attribute for a model as a by-value interop
									/// struct.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal unsafe delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_ToRfiAttribute(ModelsRfiRfiUpdateModel__Internal thiz);
									
									/// <summary>
									/// Takes no arguments, so its result depends on the type alone
									/// and not on any instance.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal unsafe delegate nint Func_Type();
									
								}
								
								[StructLayout(LayoutKind.Sequential)]
								internal unsafe partial struct RfiUpdateStatusModelVTable {
									/// <summary>
									/// These four slots come first in the native table; the
									/// embedded variant tables follow them directly.
									/// </summary>
									private nint typePtr;
									private nint rfiUpdateStatusModelPtr;
									private nint get_UidPtr;
									private nint toRfiAttributePtr;
									/// <summary>
									/// The variant tables are value-type fields, so they sit inline
									/// rather than as pointers. Each table's offset depends on the
									/// sizes of the tables before it. For example, with 8-byte
									/// pointers the first four slots fill bytes 0 to 31, and closed
									/// then starts at 32. Its 16 slots take it up to byte 160,
									/// where companion begins.
									/// </summary>
									public ClosedVTable closed;
									public CompanionVTable companion;
									public OpenVTable open;
									public OpenRev2VTable openRev2;
									public StatusWithCommentVTable statusWithComment;
									public StatusWithResponseVTable statusWithResponse;
									public SubmittedVTable submitted;
									
									/// <summary>
									/// These properties read only the four leading slots; each
									/// embedded table exposes its own delegates.
									/// </summary>
									public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
									public Func_RfiUpdateStatusModel RfiUpdateStatusModel => Marshal.GetDelegateForFunctionPointer<Func_RfiUpdateStatusModel>(rfiUpdateStatusModelPtr);
									public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
									public Func_ToRfiAttribute ToRfiAttribute => Marshal.GetDelegateForFunctionPointer<Func_ToRfiAttribute>(toRfiAttributePtr);
									
									/// <summary>
									/// Sixteen slots: the constructor, the five getters, five
									/// unexposed component slots, then copy, equals, hashCode and
									/// toString.
									/// </summary>
									[StructLayout(LayoutKind.Sequential)]
									internal unsafe struct ClosedVTable {
										private nint typePtr;
										private nint closedPtr;
										private nint get_ClosedByIdPtr;
										private nint get_CommentPtr;
										private nint get_DistributionListPtr;
										private nint get_OfficialResponsePtr;
										private nint get_UidPtr;
										/// <summary>
										/// These five slots have no properties. They reserve space
										/// so that copyPtr keeps its native offset.
										/// </summary>
										private nint component1;
										private nint component2;
										private nint component3;
										private nint component4;
										private nint component5;
										private nint copyPtr;
										private nint equalsPtr;
										private nint hashCodePtr;
										private nint toStringPtr;
										public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										public Func_Closed Closed => Marshal.GetDelegateForFunctionPointer<Func_Closed>(closedPtr);
										public Func_Get_ClosedById Get_ClosedById => Marshal.GetDelegateForFunctionPointer<Func_Get_ClosedById>(get_ClosedByIdPtr);
										public Func_Get_Comment Get_Comment => Marshal.GetDelegateForFunctionPointer<Func_Get_Comment>(get_CommentPtr);
										public Func_Get_DistributionList Get_DistributionList => Marshal.GetDelegateForFunctionPointer<Func_Get_DistributionList>(get_DistributionListPtr);
										public Func_Get_OfficialResponse Get_OfficialResponse => Marshal.GetDelegateForFunctionPointer<Func_Get_OfficialResponse>(get_OfficialResponsePtr);
										public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
										public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
										public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
										public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
										public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
										
										/// <summary>
										/// Builds a Closed value from a uid, a distribution list
										/// and three UTF-8 strings. Each string argument gets a
										/// temporary null-terminated buffer that is valid only
										/// during the call.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate ModelsRfiRfiUpdateStatusModelClosed__Internal Func_Closed(RfiUid__Internal uid, KotlinCollectionsList__Internal distributionList, [MarshalAs(UnmanagedType.LPUTF8Str)] string comment, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse, [MarshalAs(UnmanagedType.LPUTF8Str)] string closedById);
										
										/// <summary>
										/// The receiver comes first, followed by the same five
										/// values in the same order as Func_Closed.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate ModelsRfiRfiUpdateStatusModelClosed__Internal Func_Copy(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal distributionList, [MarshalAs(UnmanagedType.LPUTF8Str)] string comment, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse, [MarshalAs(UnmanagedType.LPUTF8Str)] string closedById);
										
										/// <summary>
										/// One-byte boolean return, the same as the Title Equals
										/// delegate.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										[return: MarshalAs(UnmanagedType.U1)]
										internal unsafe delegate bool Func_Equals(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz, KotlinAny__Internal other);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Get_ClosedById(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Get_Comment(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										/// <summary>
										/// The list comes back as a by-value interop struct, the
										/// same type Func_Closed accepts.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate KotlinCollectionsList__Internal Func_Get_DistributionList(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Get_OfficialResponse(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_ToString(ModelsRfiRfiUpdateStatusModelClosed__Internal thiz);
										
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal unsafe delegate nint Func_Type();
										
									}
									
									[StructLayout(LayoutKind.Sequential)]
									internal unsafe partial struct CompanionVTable {
										/// <summary>
										/// Eight slots in native order. With 8-byte pointers this
										/// table spans 64 bytes, and that size fixes where the next
										/// embedded table begins.
										/// </summary>
										private nint typePtr;
										private nint instancePtr;
										private nint updateClosedPtr;
										private nint updateOpenPtr;
										private nint updateOpenRev2Ptr;
										private nint updateStatusWithCommentPtr;
										private nint updateStatusWithResponsePtr;
										private nint updateSubmittedPtr;
										/// <summary>
										/// Each property converts one slot when it is read. Slots
										/// that have no property still count toward the layout.
										/// </summary>
										public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
										public Func_UpdateClosed UpdateClosed => Marshal.GetDelegateForFunctionPointer<Func_UpdateClosed>(updateClosedPtr);
										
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
