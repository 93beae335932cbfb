/*
 * Mirrors, as nested C# structs, the tables of native function pointers that a Kotlin/Native
 * library exports for the Manufacturer, Model and PurchaseDate cases of an asset field value,
 * along with their companion and serializer objects. Each table keeps raw pointers in private
 * IntPtr fields, and structs default to sequential layout, so declaration order must match the
 * native table exactly. Nested table fields such as serializer and companion are laid out inline
 * in that same order. Public properties turn a stored pointer into a typed Cdecl delegate when
 * read, and the delegate types declared beside them give each native signature. Callers get a
 * handle from an Instance or constructor delegate, then pass it back as thiz to getters and
 * serializer entries.
 */
using System.Runtime.InteropServices;
namespace CodeGen
{
	//# A C#/.NET representation of the vtables for the Kotlin Multiplatform native library header.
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
							internal partial struct SyncNamespace
							{
								internal partial struct PushNamespace
								{
									internal partial struct OperationsNamespace
									{
										internal partial struct AssetsNamespace
										{
											internal partial struct AssetFieldValueVTable
											{
												internal partial struct ManufacturerVTable
												{
													/// <summary>
													/// Function table for the Manufacturer companion
													/// object. Its three pointers sit in the order type,
													/// instance, serializer, and that order must match
													/// the native table.
													/// </summary>
													internal struct CompanionVTable
													{
														/// <summary>
														/// Raw slot copied from native memory; it is only
														/// ever called through the Type property below.
														/// </summary>
														private System.IntPtr typePtr;
														/// <summary>
														/// Each read builds a new delegate over the pointer.
														/// Marshal.GetDelegateForFunctionPointer throws
														/// ArgumentNullException when the slot is zero, so an
														/// unfilled table fails here rather than at the call.
														/// </summary>
														public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
														private System.IntPtr instancePtr;
														public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
														private System.IntPtr serializerPtr;
														public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
														
														
														
														
														/// <summary>
														/// Takes no arguments and hands back a raw pointer
														/// that is not marshalled any further.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														internal delegate System.IntPtr Func_Type();
														/// <summary>
														/// Returns the companion handle without a receiver
														/// argument; that handle is what Func_Serializer
														/// expects as thiz.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS-GETTER
														internal delegate SyncPushOperationsAssetsAssetFieldValueManufacturerCompanion__Internal Func_Instance();
														/// <summary>
														/// Native functions have no implicit receiver, so the
														/// companion handle obtained from Instance is passed
														/// explicitly as thiz.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS-GETTER
														internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueManufacturerCompanion__Internal thiz);
														
														
													}
													
														/// <summary>
														/// These delegate types describe entries for
														/// Manufacturer values rather than the companion.
														/// Nesting them in ManufacturerVTable keeps them from
														/// clashing with the same names in CompanionVTable.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														internal delegate System.IntPtr Func_Type();
														/// <summary>
														/// The value comes back as a raw pointer to a Kotlin
														/// string, not a .NET string, so the caller must
														/// convert it. Only inbound string parameters are
														/// marshalled automatically.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS
														internal delegate System.IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueManufacturer__Internal thiz); //# KString
														/// <summary>
														/// Constructor shape that kotlinx.serialization uses
														/// for deserialization: seen1 is a bit mask of the
														/// fields that were read, and the marker argument
														/// only separates this overload from the plain one.
														/// The value string is converted to a null-terminated
														/// UTF-8 buffer for the duration of the call.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS
														internal delegate SyncPushOperationsAssetsAssetFieldValueManufacturer__Internal Func_Manufacturer(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker); //# KString
														/// <summary>
														/// Plain constructor taking only the value. Delegate
														/// types cannot be overloaded by signature, so the
														/// trailing underscore tells it apart from
														/// Func_Manufacturer.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS
														internal delegate SyncPushOperationsAssetsAssetFieldValueManufacturer__Internal Func_Manufacturer_([MarshalAs(UnmanagedType.LPUTF8Str)] string value); //# KString
														
														
														internal partial struct SerializerVTable
														{
															/// <summary>
															/// Writes value through the given encoder and returns
															/// nothing; the serializer handle goes first as the
															/// receiver.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueManufacturerSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueManufacturer__Internal value);
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate System.IntPtr Func_Type();
														}
													}
												/// <summary>
												/// Table for the Model case. Its fields, from typePtr
												/// through companion, define its memory layout.
												/// </summary>
												internal struct ModelVTable
												{
													/// <summary>
													/// Same three-slot layout as the Manufacturer
													/// companion, but its delegates return and take Model
													/// companion handles.
													/// </summary>
													internal struct CompanionVTable
													{
														private System.IntPtr typePtr;
														public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
														private System.IntPtr instancePtr;
														public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
														private System.IntPtr serializerPtr;
														public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
														
														
														
														
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														internal delegate System.IntPtr Func_Type();
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS-GETTER
														internal delegate SyncPushOperationsAssetsAssetFieldValueModelCompanion__Internal Func_Instance();
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS-GETTER
														internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueModelCompanion__Internal thiz);
														
														
													}
													
													/// <summary>
													/// Layout order is type, the two constructors, the
													/// value getter, then the serializer and companion
													/// tables. Moving any field shifts every later slot,
													/// so each property would read the wrong native
													/// pointer.
													/// </summary>
													private System.IntPtr typePtr;
														public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
														private System.IntPtr modelPtr;
														public Func_Model Model => Marshal.GetDelegateForFunctionPointer<Func_Model>(modelPtr);
														/// <summary>
														/// Holds the single-argument constructor, while
														/// modelPtr holds the deserialization one.
														/// </summary>
														private System.IntPtr model_Ptr;
														public Func_Model_ Model_ => Marshal.GetDelegateForFunctionPointer<Func_Model_>(model_Ptr);
														private System.IntPtr get_ValuePtr;
														public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
														/// <summary>
														/// Embedded by value rather than through a pointer,
														/// so the serializer table's six slots follow
														/// get_ValuePtr directly, with companion's slots
														/// after them.
														/// </summary>
														public SerializerVTable serializer;
														public CompanionVTable companion;
														
														
														//# KSerializer<Model>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														internal delegate System.IntPtr Func_Type();
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS
														internal delegate System.IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueModel__Internal thiz); //# KString
														/// <summary>
														/// Same deserialization constructor shape as
														/// Func_Manufacturer, producing a Model handle
														/// instead.
														/// </summary>
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS
														internal delegate SyncPushOperationsAssetsAssetFieldValueModel__Internal Func_Model(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker); //# KString
														[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
														//# USR-CLS
														internal delegate SyncPushOperationsAssetsAssetFieldValueModel__Internal Func_Model_([MarshalAs(UnmanagedType.LPUTF8Str)] string value); //# KString
														
														
														/// <summary>
														/// Serializer table for Model. Its six slots run
														/// type, instance, descriptor, child serializers,
														/// deserialize, serialize, matching the private
														/// fields below.
														/// </summary>
														internal struct SerializerVTable
														{
															private System.IntPtr typePtr;
															public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
															private System.IntPtr instancePtr;
															public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
															private System.IntPtr get_DescriptorPtr;
															public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
															private System.IntPtr childSerializersPtr;
															public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
															private System.IntPtr deserializePtr;
															public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
															private System.IntPtr serializePtr;
															public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
															
															/// <summary>
															/// Returns a Kotlin array handle. Like every entry
															/// here except Instance and Type, it needs the
															/// serializer handle from Instance as thiz.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueModelSerializer__Internal thiz);
															/// <summary>
															/// Reads from the decoder and returns a new Model
															/// handle, the counterpart of Func_Serialize.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate SyncPushOperationsAssetsAssetFieldValueModel__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
															/// <summary>
															/// Returns a handle to the serial descriptor owned by
															/// the serializer passed as thiz.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueModelSerializer__Internal thiz);
															/// <summary>
															/// Takes no arguments and yields the serializer
															/// handle that the other entries need.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate SyncPushOperationsAssetsAssetFieldValueModelSerializer__Internal Func_Instance();
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueModel__Internal value);
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate System.IntPtr Func_Type();
														}
													}
													
													internal partial struct PurchaseDateVTable
												{
													/// <summary>
													/// Uses the same layout order as the Model table:
													/// type, two constructors, value getter, serializer,
													/// companion.
													/// </summary>
													private System.IntPtr typePtr;
														public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
														private System.IntPtr purchaseDatePtr;
														public Func_PurchaseDate PurchaseDate => Marshal.GetDelegateForFunctionPointer<Func_PurchaseDate>(purchaseDatePtr);
														private System.IntPtr purchaseDate_Ptr;
														public Func_PurchaseDate_ PurchaseDate_ => Marshal.GetDelegateForFunctionPointer<Func_PurchaseDate_>(purchaseDate_Ptr);
														private System.IntPtr get_ValuePtr;
														public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
														/// <summary>
														/// Inline like Model's serializer field, so its slots
														/// come straight after get_ValuePtr.
														/// </summary>
														public SerializerVTable serializer;
														public CompanionVTable companion;
														
														
														internal partial struct SerializerVTable
														{
															/// <summary>
															/// Same six-slot order as the Model serializer table,
															/// so the same native layout rules apply.
															/// </summary>
															private System.IntPtr typePtr;
															public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
															private System.IntPtr instancePtr;
															public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
															private System.IntPtr get_DescriptorPtr;
															public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
															private System.IntPtr childSerializersPtr;
															public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
															private System.IntPtr deserializePtr;
															public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
															private System.IntPtr serializePtr;
															public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
															
															/// <summary>
															/// These signatures take a PurchaseDate serializer
															/// handle, so Model delegates cannot be assigned here
															/// even though the slot order matches.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValuePurchaseDateSerializer__Internal thiz);
															/// <summary>
															/// Returns a PurchaseDate handle decoded through the
															/// given decoder.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseDate__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValuePurchaseDateSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
															/// <summary>
															/// Returns the descriptor handle for the PurchaseDate
															/// serializer passed as thiz.
															/// </summary>
															[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
															internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValuePurchaseDateSerializer__Internal thiz);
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
}
