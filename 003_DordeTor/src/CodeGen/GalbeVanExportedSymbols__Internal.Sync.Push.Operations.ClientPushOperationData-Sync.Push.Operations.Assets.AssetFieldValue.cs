/*
 * Maps a native table of exported function pointers onto nested C# structs so that managed code
 * can call them. Each vtable struct holds raw IntPtr slots and exposes each slot as a typed
 * delegate through Marshal.GetDelegateForFunctionPointer. The delegate types declare the cdecl
 * signature that the native function must have. Nested structs declared as fields sit inline in
 * their parent, so the whole table is read as one contiguous block, and field order decides which
 * pointer lands in which slot. Strings go in as UTF-8 pointers and come back as raw IntPtr values
 * that the caller must convert.
 */
namespace CodeGen
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Concurrent;
	using System.Runtime;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// A struct with memory layout of exported runtime API: <code>vtable[i] = cname</code> when <code>methods[i].name == cname.</code>
	/// </summary>
	internal partial struct GalbeVanExportedSymbols__Internal {
		internal partial struct KotlinNamespace {
			internal partial struct RootNamespace {
				internal partial struct ComNamespace {
					internal partial struct DordetorNamespace {
						internal partial struct GalbevanNamespace {
							internal partial struct SyncNamespace {
								internal partial struct PushNamespace {
									internal partial struct OperationsNamespace {
										internal partial struct ClientPushOperationDataVTable {
											/// <summary>
											/// Each read of this property converts the stored
											/// pointer into a new delegate, so cache the result
											/// when calling repeatedly. A zero pointer makes the
											/// conversion throw instead of giving a null delegate.
											/// </summary>
											public Func_ClientPushOperationData ClientPushOperationData { get=> Marshal.GetDelegateForFunctionPointer<Func_ClientPushOperationData>(clientPushOperationDataPtr); }
											/// <summary>
											/// This second constructor entry takes only the three
											/// data values, with no leading int and no
											/// serialization marker argument.
											/// </summary>
											public Func_ClientPushOperationData_ ClientPushOperationData_ { get=> Marshal.GetDelegateForFunctionPointer<Func_ClientPushOperationData_>(clientPushOperationData_Ptr); }
											public Func_Get_Category Get_Category { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_Category>(get_CategoryPtr); }
											/// <summary>
											/// The delegate returns a raw pointer, not a string, so
											/// the caller must read the UTF-8 text from it.
											/// </summary>
											public Func_Get_ClientOperationIdentifier Get_ClientOperationIdentifier { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_ClientOperationIdentifier>(get_ClientOperationIdentifierPtr); }
											public Func_Get_ProjectUid Get_ProjectUid { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr); }
											/// <summary>
											/// Copy takes an existing instance plus all three
											/// values and returns a new instance built from them.
											/// </summary>
											public Func_Copy Copy { get=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
											/// <summary>
											/// The Kotlin prefix keeps these three members distinct
											/// from the Equals, GetHashCode and ToString that every
											/// C# struct inherits from object.
											/// </summary>
											public Func_Equals KotlinEquals { get=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
											public Func_HashCode KotlinHashCode { get=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
											/// <summary>
											/// Like the identifier getter, this returns a pointer
											/// to native text rather than a managed string.
											/// </summary>
											public Func_ToString KotlinToString { get=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
											[StructLayout(LayoutKind.Sequential)]
											internal partial struct CompanionVTable {
												/// <summary>
												/// Only fields take space in a sequential struct, so
												/// these three IntPtr slots set the layout and the
												/// properties between them add nothing. The native
												/// table must list Type, Instance and Serializer in
												/// this same order.
												/// </summary>
												private IntPtr typePtr;
												public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
												private IntPtr instancePtr;
												public Func_Instance Instance { get=> Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
												private IntPtr serializerPtr;
												/// <summary>
												/// The returned serializer handle is typed as the
												/// generic kotlinx serializer, not the data-specific
												/// SerializerVTable below.
												/// </summary>
												public Func_Serializer Serializer { get=> Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
												/// <summary>
												/// The companion handle is passed explicitly as thiz,
												/// because the native function takes its receiver as
												/// its first argument.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsClientPushOperationDataCompanion__Internal thiz);
												/// <summary>
												/// The function takes no arguments and returns a bare
												/// pointer, so its meaning is left to the caller.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate IntPtr Func_Type();
												/// <summary>
												/// The function takes no receiver and yields the
												/// single companion handle.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsClientPushOperationDataCompanion__Internal Func_Instance();
											}
											[StructLayout(LayoutKind.Sequential)]
											internal partial struct SerializerVTable {
												/// <summary>
												/// Six slots in fixed order: Type, Instance,
												/// Get_Descriptor, ChildSerializers, Deserialize,
												/// Serialize.
												/// </summary>
												private IntPtr typePtr;
												public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
												private IntPtr instancePtr;
												public Func_Instance Instance { get=> Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
												private IntPtr get_DescriptorPtr;
												public Func_Get_Descriptor Get_Descriptor { get=> Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
												private IntPtr childSerializersPtr;
												/// <summary>
												/// The result comes back as a Kotlin array handle,
												/// not a C# array, so it must be read through the
												/// Kotlin array API.
												/// </summary>
												public Func_ChildSerializers ChildSerializers { get=> Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
												private IntPtr deserializePtr;
												/// <summary>
												/// Deserialize and Serialize are inverses: one builds
												/// a data instance from a decoder, and the other
												/// writes an instance to an encoder.
												/// </summary>
												public Func_Deserialize Deserialize { get=> Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
												private IntPtr serializePtr;
												public Func_Serialize Serialize { get=> Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsClientPushOperationDataSerializer__Internal thiz);
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsClientPushOperationData__Internal Func_Deserialize(SyncPushOperationsClientPushOperationDataSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsClientPushOperationDataSerializer__Internal thiz);
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate SyncPushOperationsClientPushOperationDataSerializer__Internal Func_Instance();
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate IntPtr Func_Type();
												/// <summary>
												/// The function returns nothing, so any failure
												/// inside the native serializer cannot be reported
												/// through a return value here.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate void Func_Serialize(SyncPushOperationsClientPushOperationDataSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsClientPushOperationData__Internal value);
											}
											/// <summary>
											/// Arguments are passed by position under cdecl, so
											/// this parameter order must match the native function
											/// exactly. The managed identifier string is marshalled
											/// as a null-terminated UTF-8 buffer for the duration
											/// of the call.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate SyncPushOperationsClientPushOperationData__Internal Func_ClientPushOperationData(int seen1, SyncPushOperationsBaseOperationCategory__Internal category, [MarshalAs(UnmanagedType.LPUTF8Str)]string clientOperationIdentifier, ProjectUid__Internal projectUid, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate SyncPushOperationsClientPushOperationData__Internal Func_ClientPushOperationData_(SyncPushOperationsBaseOperationCategory__Internal category, [MarshalAs(UnmanagedType.LPUTF8Str)]string clientOperationIdentifier, ProjectUid__Internal projectUid);
											/// <summary>
											/// thiz comes first, followed by the full set of
											/// replacement values, all three of which must be
											/// supplied.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate SyncPushOperationsClientPushOperationData__Internal Func_Copy(SyncPushOperationsClientPushOperationData__Internal thiz, SyncPushOperationsBaseOperationCategory__Internal category, [MarshalAs(UnmanagedType.LPUTF8Str)]string clientOperationIdentifier, ProjectUid__Internal projectUid);
											/// <summary>
											/// The U1 attribute reads a one-byte bool. Without it,
											/// the default bool marshalling reads a four-byte value
											/// and would pick up bytes the native side never set.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											[return: MarshalAs(UnmanagedType.U1)]
											internal delegate bool Func_Equals(SyncPushOperationsClientPushOperationData__Internal thiz, KotlinAny__Internal other);
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate SyncPushOperationsBaseOperationCategory__Internal Func_Get_Category(SyncPushOperationsClientPushOperationData__Internal thiz);
											/// <summary>
											/// Declaring this return as string would make the
											/// marshaller copy the text and then free the native
											/// buffer itself, whereas IntPtr leaves the buffer
											/// untouched.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Get_ClientOperationIdentifier(SyncPushOperationsClientPushOperationData__Internal thiz);
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate ProjectUid__Internal Func_Get_ProjectUid(SyncPushOperationsClientPushOperationData__Internal thiz);
											/// <summary>
											/// The hash comes from the native side, so it is
											/// unrelated to the struct's own GetHashCode.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate int Func_HashCode(SyncPushOperationsClientPushOperationData__Internal thiz);
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate IntPtr Func_ToString(SyncPushOperationsClientPushOperationData__Internal thiz);
											/// <summary>
											/// The outer table's Type entry has the same shape as
											/// the nested ones: no arguments and a bare pointer
											/// result.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Type();
										}

										internal partial struct AssetsNamespace {
											/// <summary>
											/// The entire AssetFieldValueVTable is embedded here by
											/// value, so this field's size includes every slot of
											/// every nested vtable within it.
											/// </summary>
											public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable assetFieldValue;
											[StructLayout(LayoutKind.Sequential)]
											internal partial struct AssetFieldValueVTable {
												/// <summary>
												/// The first three slots are Type followed by the two
												/// constructors, before the per-field tables begin.
												/// </summary>
												private IntPtr typePtr;
												public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
												private IntPtr assetFieldValuePtr;
												public Func_AssetFieldValue AssetFieldValue { get=> Marshal.GetDelegateForFunctionPointer<Func_AssetFieldValue>(assetFieldValuePtr); }
												private IntPtr assetFieldValue_Ptr;
												public Func_AssetFieldValue_ AssetFieldValue_ { get=> Marshal.GetDelegateForFunctionPointer<Func_AssetFieldValue_>(assetFieldValue_Ptr); }
												/// <summary>
												/// From here on, the table continues with one
												/// embedded vtable per asset field. Each one occupies
												/// as many bytes as its own slots, so adding a slot
												/// to any nested struct moves every field after it.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.AssetDescriptionVTable assetDescription;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.BarcodeVTable barcode;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.CategoryVTable category;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.ClientAssetIdVTable clientAssetId;
												/// <summary>
												/// The nested tables are in alphabetical order, with
												/// companion sorted among the field names, and the
												/// native block must use that same order.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.CompanionVTable companion;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.CustomAttributesVTable customAttributes;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.ExpectedLifeYearsVTable expectedLifeYears;
												/// <summary>
												/// installationDate comes before installedBy because
												/// of alphabetical order, not because of any grouping
												/// by meaning.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.InstallationDateVTable installationDate;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.InstalledByVTable installedBy;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.LocationIdVTable locationId;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.ManufacturerVTable manufacturer;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.ModelVTable model;
												/// <summary>
												/// purchaseDate and purchaseOrder stay adjacent
												/// because of alphabetical order. Swapping them would
												/// pair each pointer with the wrong table.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.PurchaseDateVTable purchaseDate;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.PurchaseOrderVTable purchaseOrder;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SerialNumberVTable serialNumber;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SpecSectionVTable specSection;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable status;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable submittal;
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable warrantyEndDate;
												/// <summary>
												/// warrantyStartDate is the last embedded table, so
												/// its end marks the end of AssetFieldValueVTable and
												/// the end of the assetFieldValue field above.
												/// </summary>
												public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable warrantyStartDate;
												[StructLayout(LayoutKind.Sequential)]
												internal partial struct AssetDescriptionVTable {
													/// <summary>
													/// The slots are Type, the constructor, a second
													/// constructor slot and get_Value, followed by the
													/// embedded serializer and companion tables.
													/// </summary>
													private IntPtr typePtr;
													public Func_Type Type { get=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
													private IntPtr assetDescriptionPtr;
													public Func_AssetDescription AssetDescription { get=> Marshal.GetDelegateForFunctionPointer<Func_AssetDescription>(assetDescriptionPtr); }
													/// <summary>
													/// This slot and get_ValuePtr have no delegate
													/// accessor here, but they still hold their place.
													/// Removing either one would shift every later offset
													/// by one pointer.
													/// </summary>
													private IntPtr assetDescription_Ptr;
													private IntPtr get_ValuePtr;
													/// <summary>
													/// The serializer and companion tables are embedded
													/// after the four plain slots, so their positions
													/// depend on those four fields staying in place.
													/// </summary>
													public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.AssetDescriptionVTable.SerializerVTable serializer;
													/// <summary>
													/// companion is the final field, so it closes
													/// AssetDescriptionVTable before barcode begins in
													/// the parent table.
													/// </summary>
													public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.AssetDescriptionVTable.CompanionVTable companion;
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
}
