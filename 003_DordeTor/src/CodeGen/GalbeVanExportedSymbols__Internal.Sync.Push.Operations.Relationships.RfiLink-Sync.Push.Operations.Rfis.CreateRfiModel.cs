/*
 * Declares native function tables for two exported model types and their helpers. Each table is a
 * struct of raw function pointers laid out in the order the native side fills them. Callers obtain
 * a table and then use its properties, which turn a stored pointer into a typed Cdecl delegate on
 * every access through Marshal.GetDelegateForFunctionPointer. Objects cross the boundary as handle
 * structs, so one table yields construction, field getters, copy, equality, hashing, text and
 * serialization. Nested serializer and companion tables sit inline, so their pointers continue the
 * parent's block without an extra indirection.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Reactive.Linq;
using System.Collections.Concurrent;


namespace CodeGen {
	internal unsafe partial struct GalbeVanExportedSymbols__Internal {
		internal partial struct KotlinNamespace {
			internal partial struct RootNamespace {
				internal partial struct ComNamespace {
					internal partial struct DordetorNamespace {
						internal partial struct GalbevanNamespace {
							internal partial struct SyncNamespace {
								internal partial struct PushNamespace {
									internal partial struct OperationsNamespace {
										internal partial struct RelationshipsNamespace {
											internal partial struct RfiLinkVTable {
												/// <summary>
												/// Builds a link from an id, a creation time, two
												/// flags, an entity list and a service flag. Each
												/// bool is marshaled as a single byte (U1), so the
												/// native side reads one byte per flag rather than a
												/// four-byte Win32 BOOL.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsRelationshipsRfiLink__Internal Func_RfiLink_(RelationshipUid__Internal id, DatetimeAbsoluteDateTime__Internal createdOn, [MarshalAs (UnmanagedType.U1)] bool isReadOnly, [MarshalAs (UnmanagedType.U1)] bool isDeleted, KotlinCollectionsList__Internal entities, [MarshalAs (UnmanagedType.U1)] bool isService);
												/// <summary>
												/// Yields a raw pointer rather than a string, so the
												/// caller must turn it into text and decide who
												/// releases it; nothing here does either.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate IntPtr Func_ToString(SyncPushOperationsRelationshipsRfiLink__Internal thiz);
												/// <summary>
												/// Takes no instance, unlike the members above, so it
												/// can be called before any object exists; the same
												/// shape recurs in every table below.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate IntPtr Func_Type();
											}
											/// <summary>
											/// With sequential layout, field offsets follow
											/// declaration order, so this struct can be read
											/// straight over the native table. Inserting, removing
											/// or reordering any IntPtr shifts every later slot,
											/// and the properties would then call the wrong
											/// function.
											/// </summary>
											[StructLayout (LayoutKind.Sequential)]
											internal struct RfiLinkedEntityVTable {
												/// <summary>
												/// The first slot, so it sits at offset zero of the
												/// table.
												/// </summary>
												IntPtr typePtr;
												IntPtr rfiLinkedEntityPtr;
												/// <summary>
												/// Differs from the previous slot only by the
												/// trailing underscore, which matches the plain
												/// three-value constructor shape below rather than
												/// the serialization one.
												/// </summary>
												IntPtr rfiLinkedEntity_Ptr;
												IntPtr get_DomainPtr;
												IntPtr get_IdPtr;
												IntPtr get_TypePtr;
												/// <summary>
												/// These three slots have no property here, but they
												/// must stay because they hold the space between the
												/// getters and copyPtr.
												/// </summary>
												IntPtr component1;
												IntPtr component2;
												IntPtr component3;
												IntPtr copyPtr;
												IntPtr equalsPtr;
												IntPtr hashCodePtr;
												IntPtr toStringPtr;
												/// <summary>
												/// Embedded by value, not by pointer: the
												/// serializer's six slots follow toStringPtr directly
												/// in memory.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RelationshipsNamespace.RfiLinkedEntityVTable.SerializerVTable serializer;
												[StructLayout (LayoutKind.Sequential)]
												internal struct SerializerVTable {
													IntPtr typePtr;
													IntPtr instancePtr;
													IntPtr get_DescriptorPtr;
													IntPtr childSerializersPtr;
													IntPtr deserializePtr;
													IntPtr serializePtr;
													/// <summary>
													/// Returns the nested serializers as one Kotlin array
													/// handle, taking the serializer itself as thiz.
													/// </summary>
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsRelationshipsRfiLinkedEntitySerializer__Internal thiz);
													/// <summary>
													/// Reads a linked entity from the decoder handle;
													/// Serialize below is its counterpart and writes a
													/// given value to an encoder handle.
													/// </summary>
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate SyncPushOperationsRelationshipsRfiLinkedEntity__Internal Func_Deserialize(SyncPushOperationsRelationshipsRfiLinkedEntitySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsRelationshipsRfiLinkedEntitySerializer__Internal thiz);
													/// <summary>
													/// Returns a serializer handle without needing one,
													/// which is how a caller gets the thiz that the other
													/// serializer members require.
													/// </summary>
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate SyncPushOperationsRelationshipsRfiLinkedEntitySerializer__Internal Func_Instance();
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate void Func_Serialize(SyncPushOperationsRelationshipsRfiLinkedEntitySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsRelationshipsRfiLinkedEntity__Internal value);
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate IntPtr Func_Type();
													/// <summary>
													/// Each property access makes a new delegate from the
													/// stored pointer, so cache the result when calling
													/// in a loop. A zero slot makes
													/// GetDelegateForFunctionPointer throw
													/// ArgumentNullException instead of returning a
													/// delegate.
													/// </summary>
													public SerializerVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Type> (typePtr); }
													public SerializerVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Instance> (instancePtr); }
													public SerializerVTable.Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Get_Descriptor> (get_DescriptorPtr); }
													public SerializerVTable.Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_ChildSerializers> (childSerializersPtr); }
													public SerializerVTable.Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Deserialize> (deserializePtr); }
													public SerializerVTable.Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Serialize> (serializePtr); }
												}
												/// <summary>
												/// Also embedded by value, so the companion's three
												/// slots come right after the serializer's six and
												/// end the table.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RelationshipsNamespace.RfiLinkedEntityVTable.CompanionVTable companion;
												[StructLayout (LayoutKind.Sequential)]
												internal struct CompanionVTable {
													IntPtr typePtr;
													IntPtr instancePtr;
													IntPtr serializerPtr;
													/// <summary>
													/// Call this first to get the companion handle that
													/// Serializer below takes as thiz.
													/// </summary>
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal Func_Instance();
													/// <summary>
													/// Hands back a general KSerializer handle, not the
													/// specific serializer struct used by the table
													/// above.
													/// </summary>
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal thiz);
													[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
													internal delegate IntPtr Func_Type();
													public CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type> (typePtr); }
													public CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance> (instancePtr); }
													public CompanionVTable.Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Serializer> (serializerPtr); }
												}
												/// <summary>
												/// Takes the existing handle as thiz plus all three
												/// values and returns a new handle; the result is a
												/// separate handle from thiz.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsRelationshipsRfiLinkedEntity__Internal Func_Copy(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz, ModelsRelationshipRelationshipDomain__Internal domain, ModelsRelationshipRelationshipEntityType__Internal type, RelationshipEntityUid__Internal id);
												/// <summary>
												/// The result comes back as one byte through return:
												/// MarshalAs U1. The other argument is any Kotlin
												/// object handle, so it need not be a linked entity.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												[return: MarshalAs (UnmanagedType.U1)]
												internal delegate bool Func_Equals(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz, KotlinAny__Internal other);
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get_Domain(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz);
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate RelationshipEntityUid__Internal Func_Get_Id(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz);
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get_Type(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz);
												/// <summary>
												/// Returns a plain int, so no marshaling attribute is
												/// needed for the result.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate int Func_HashCode(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz);
												/// <summary>
												/// Takes a bit-mask int and a constructor marker
												/// alongside the three values, the shape
												/// kotlinx.serialization gives its deserializing
												/// constructor. The variant with the trailing
												/// underscore takes only the three values.
												/// </summary>
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsRelationshipsRfiLinkedEntity__Internal Func_RfiLinkedEntity(int seen1, ModelsRelationshipRelationshipDomain__Internal domain, ModelsRelationshipRelationshipEntityType__Internal type, RelationshipEntityUid__Internal id, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsRelationshipsRfiLinkedEntity__Internal Func_RfiLinkedEntity_(ModelsRelationshipRelationshipDomain__Internal domain, ModelsRelationshipRelationshipEntityType__Internal type, RelationshipEntityUid__Internal id);
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate IntPtr Func_ToString(SyncPushOperationsRelationshipsRfiLinkedEntity__Internal thiz);
												[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
												internal delegate IntPtr Func_Type();
												/// <summary>
												/// Resolves typePtr, the first slot, into its
												/// delegate.
												/// </summary>
												public RfiLinkedEntityVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_Type> (typePtr); }
												public RfiLinkedEntityVTable.Func_RfiLinkedEntity RfiLinkedEntity { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_RfiLinkedEntity> (rfiLinkedEntityPtr); }
												public RfiLinkedEntityVTable.Func_RfiLinkedEntity_ RfiLinkedEntity_ { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_RfiLinkedEntity_> (rfiLinkedEntity_Ptr); }
												public RfiLinkedEntityVTable.Func_Get_Domain Get_Domain { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_Get_Domain> (get_DomainPtr); }
												public RfiLinkedEntityVTable.Func_Get_Id Get_Id { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_Get_Id> (get_IdPtr); }
												public RfiLinkedEntityVTable.Func_Get_Type Get_Type { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_Get_Type> (get_TypePtr); }
												public RfiLinkedEntityVTable.Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_Copy> (copyPtr); }
												/// <summary>
												/// The Kotlin prefix keeps these three properties
												/// from clashing with the Equals, GetHashCode and
												/// ToString that every C# struct inherits from
												/// object.
												/// </summary>
												public RfiLinkedEntityVTable.Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_Equals> (equalsPtr); }
												public RfiLinkedEntityVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_HashCode> (hashCodePtr); }
												public RfiLinkedEntityVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<RfiLinkedEntityVTable.Func_ToString> (toStringPtr); }
											}
										}
										[StructLayout (LayoutKind.Sequential)]
										internal partial struct RfisNamespace {
											/// <summary>
											/// The only field of a sequential struct, so the
											/// model's table starts at the first byte of
											/// RfisNamespace.
											/// </summary>
											public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable createRfiModel;
											[StructLayout (LayoutKind.Sequential)]
											internal partial struct CreateRfiModelVTable {
												/// <summary>
												/// Offset zero, holding the same no-instance type
												/// entry as the other tables.
												/// </summary>
												IntPtr typePtr;
												/// <summary>
												/// The constructor slot comes right after typePtr,
												/// followed by nineteen getter slots in alphabetical
												/// order from AssignedTo to Title.
												/// </summary>
												IntPtr createRfiModelPtr;
												IntPtr get_AssignedToPtr;
												IntPtr get_CategoryPtr;
												IntPtr get_CoReviewersPtr;
												IntPtr get_CostImpactPtr;
												IntPtr get_CreatedByPtr;
												IntPtr get_CustomIdentifierPtr;
												IntPtr get_DisciplinePtr;
												IntPtr get_DistributionListPtr;
												IntPtr get_DueDatePtr;
												IntPtr get_LinkedDocumentPtr;
												IntPtr get_LinkedDocumentVersionPtr;
												IntPtr get_LocationPtr;
												IntPtr get_PriorityPtr;
												IntPtr get_QuestionPtr;
												IntPtr get_ReferencePtr;
												IntPtr get_ScheduleImpactPtr;
												IntPtr get_StatusPtr;
												IntPtr get_SuggestedAnswerPtr;
												IntPtr get_TitlePtr;
												/// <summary>
												/// Nineteen component slots, declared as component1,
												/// then component10 to component19, then component2
												/// to component9. Field offsets follow this
												/// declaration order, so keep it exactly as written.
												/// No property here reads these slots.
												/// </summary>
												IntPtr component1;
												IntPtr component10;
												IntPtr component11;
												IntPtr component12;
												IntPtr component13;
												IntPtr component14;
												IntPtr component15;
												IntPtr component16;
												IntPtr component17;
												IntPtr component18;
												IntPtr component19;
												IntPtr component2;
												IntPtr component3;
												IntPtr component4;
												IntPtr component5;
												IntPtr component6;
												IntPtr component7;
												IntPtr component8;
												IntPtr component9;
												/// <summary>
												/// Copy, equality, hash and text close the table
												/// after the components, in the same order the
												/// linked-entity table uses.
												/// </summary>
												IntPtr copyPtr;
												IntPtr equalsPtr;
												IntPtr hashCodePtr;
												IntPtr toStringPtr;
												/// <summary>
												/// As in the linked-entity table, each property
												/// resolves its slot afresh, so a changed or zero
												/// pointer shows up at the next access rather than
												/// being cached.
												/// </summary>
												public CreateRfiModelVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_Type> (typePtr); }
												/// <summary>
												/// Resolves the second slot, the constructor, which
												/// sits before all the getters.
												/// </summary>
												public CreateRfiModelVTable.Func_CreateRfiModel CreateRfiModel { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_CreateRfiModel> (createRfiModelPtr); }
												public CreateRfiModelVTable.Func_Get_AssignedTo Get_AssignedTo { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_Get_AssignedTo> (get_AssignedToPtr); }
												public CreateRfiModelVTable.Func_Get_Category Get_Category { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_Get_Category> (get_CategoryPtr); }
												public CreateRfiModelVTable.Func_Get_CoReviewers Get_CoReviewers { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_Get_CoReviewers> (get_CoReviewersPtr); }
												public CreateRfiModelVTable.Func_Get_CostImpact Get_CostImpact { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_Get_CostImpact> (get_CostImpactPtr); }
												public CreateRfiModelVTable.Func_Get_CreatedBy Get_CreatedBy { get => Marshal.GetDelegateForFunctionPointer<CreateRfiModelVTable.Func_Get_CreatedBy> (get_CreatedByPtr); }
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
