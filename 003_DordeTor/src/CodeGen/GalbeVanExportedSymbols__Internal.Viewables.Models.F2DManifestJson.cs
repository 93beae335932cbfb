/*
 * Describes tables of native function pointers as plain C# structs: one for a manifest model, its
 * serializer and its companion, and one for a nested asset model with its own serializer and
 * companion. Each table is a run of pointer-sized private fields in sequential layout. Each public
 * property turns one slot into a Cdecl-callable delegate through
 * Marshal.GetDelegateForFunctionPointer whenever it is read. The sub-tables are embedded by value
 * after the pointer slots, so the outer struct is one contiguous block whose field order must
 * match the memory it is read from.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CodeGen {
	
	internal unsafe partial struct GalbeVanExportedSymbols__Internal {
		internal partial struct KotlinNamespace {
			internal partial struct RootNamespace {
				internal partial struct ComNamespace {
					internal partial struct DordetorNamespace {
						internal partial struct GalbevanNamespace {
							internal partial struct ViewablesNamespace {
								internal partial struct ModelsNamespace {

									/// <summary>
									/// Sequential layout keeps fields in declaration order, so slot
									/// n sits n pointer-sizes from the start. For example,
									/// get_AssetsPtr at index 3 lies at byte 24 in a 64-bit process
									/// and at byte 12 in a 32-bit one.
									/// </summary>
									[StructLayout(LayoutKind.Sequential)]
#pragma warning disable CS0649
									internal partial struct F2DManifestJsonVTable {
										/// <summary>
										/// Index 0 of the table, read through the Type property
										/// below.
										/// </summary>
										private IntPtr typePtr;
										/// <summary>
										/// This slot and the next one are separate entries with
										/// their own delegate types, told apart only by the
										/// trailing underscore; swapping them would bind each
										/// property to the other's function.
										/// </summary>
										private IntPtr f2DManifestJsonPtr;
										private IntPtr f2DManifestJson_Ptr;
										/// <summary>
										/// Backs the Get_Assets property; its index 3 depends on
										/// the three slots declared before it.
										/// </summary>
										private IntPtr get_AssetsPtr;
										/// <summary>
										/// No property reads component1, but it still takes a slot;
										/// removing it would shift copyPtr and every later slot,
										/// including the embedded tables, down one pointer, so each
										/// later delegate would call the wrong function.
										/// </summary>
										private IntPtr component1;
										private IntPtr copyPtr;
										/// <summary>
										/// The equals, hash code and toString slots are exposed as
										/// KotlinEquals, KotlinHashCode and KotlinToString, which
										/// keeps them apart from the Equals, GetHashCode and
										/// ToString members every struct inherits from
										/// System.Object.
										/// </summary>
										private IntPtr equalsPtr;
										private IntPtr hashCodePtr;
										private IntPtr toStringPtr;
/// <summary>
/// Embedded by value, so its six slots start right after the nine pointers above: 9 × 8 = 72 bytes
/// into the struct on 64-bit.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable serializer;
/// <summary>
/// Follows the six-slot serializer table, so on 64-bit it begins at 72 + 6 × 8 = 120.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.CompanionVTable companion;
/// <summary>
/// Follows the three-slot companion table: 120 + 3 × 8 = 144 bytes on 64-bit, and the asset table's
/// own serializer and companion come after its thirteen pointers.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable f2DAsset;
/// <summary>
/// Every read builds a delegate from the stored pointer; a zero slot makes
/// GetDelegateForFunctionPointer throw ArgumentNullException, so a caller that invokes a function
/// repeatedly can keep the delegate in a local instead of rereading the property.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_F2DManifestJson F2DManifestJson => Marshal.GetDelegateForFunctionPointer<Func_F2DManifestJson>(f2DManifestJsonPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_F2DManifestJson_ F2DManifestJson_ => Marshal.GetDelegateForFunctionPointer<Func_F2DManifestJson_>(f2DManifestJson_Ptr);
/// <summary>
/// Delegate for the slot at index 3; the slot at index 4 is skipped because no property reads it.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_Get_Assets Get_Assets => Marshal.GetDelegateForFunctionPointer<Func_Get_Assets>(get_AssetsPtr);
/// <summary>
/// Reads index 5, one past the unused component1 slot.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
										/// <summary>
										/// Six pointer slots, 48 bytes on 64-bit; this size fixes
										/// where the companion table begins in the enclosing
										/// struct.
										/// </summary>
										[StructLayout(LayoutKind.Sequential)]
#pragma warning disable CS0649
										internal struct SerializerVTable {
											/// <summary>
											/// The delegate for this slot takes no arguments and
											/// returns a raw IntPtr.
											/// </summary>
											private IntPtr typePtr;
											/// <summary>
											/// Instance returns the serializer handle that every
											/// other serializer delegate takes as thiz, so it has
											/// to be called before Get_Descriptor,
											/// ChildSerializers, Deserialize or Serialize.
											/// </summary>
											private IntPtr instancePtr;
											private IntPtr get_DescriptorPtr;
											private IntPtr childSerializersPtr;
											/// <summary>
											/// Deserialize comes before serialize in the table even
											/// though the properties below use the reverse naming
											/// order; only slot order matters for binding.
											/// </summary>
											private IntPtr deserializePtr;
											private IntPtr serializePtr;
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
											/// <summary>
											/// Returns a KotlinArray handle for the serializer
											/// passed as thiz.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate CodeGen.KotlinArray__Internal Func_ChildSerializers(CodeGen.ViewablesModelsF2DManifestJsonSerializer__Internal thiz);
											/// <summary>
											/// Reads through a decoder handle and returns a
											/// manifest model handle; it is the inverse of
											/// Func_Serialize, which writes a model through an
											/// encoder.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate CodeGen.ViewablesModelsF2DManifestJson__Internal Func_Deserialize(CodeGen.ViewablesModelsF2DManifestJsonSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
											/// <summary>
											/// Returns a serial-descriptor handle for the given
											/// serializer.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(CodeGen.ViewablesModelsF2DManifestJsonSerializer__Internal thiz);
											/// <summary>
											/// Takes no arguments, which makes it the entry point
											/// for getting a thiz value for this table.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate CodeGen.ViewablesModelsF2DManifestJsonSerializer__Internal Func_Instance();
											/// <summary>
											/// Returns nothing; all output goes through the encoder
											/// handle passed in.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate void Func_Serialize(CodeGen.ViewablesModelsF2DManifestJsonSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, CodeGen.ViewablesModelsF2DManifestJson__Internal value);
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Type();
										}
										/// <summary>
										/// Three pointer slots, 24 bytes on 64-bit, placed between
										/// the serializer table and the asset table.
										/// </summary>
										[StructLayout(LayoutKind.Sequential)]
#pragma warning disable CS0649
										internal struct CompanionVTable {
											private IntPtr typePtr;
											/// <summary>
											/// Instance returns the companion handle that
											/// Serializer takes as thiz.
											/// </summary>
											private IntPtr instancePtr;
											private IntPtr serializerPtr;
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
											/// <summary>
											/// No arguments; yields the companion object handle.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate CodeGen.ViewablesModelsF2DManifestJsonCompanion__Internal Func_Instance();
											/// <summary>
											/// Returns a general KSerializer handle rather than the
											/// manifest-specific serializer type that
											/// SerializerVTable.Instance returns.
											/// </summary>
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(CodeGen.ViewablesModelsF2DManifestJsonCompanion__Internal thiz);
											[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Type();
}
										/// <summary>
										/// Thirteen pointer slots (104 bytes on 64-bit), followed
										/// by its own serializer and companion tables. These have
										/// the same shape as the outer ones but are typed for the
										/// asset model.
										/// </summary>
										[StructLayout(LayoutKind.Sequential)]
#pragma warning disable CS0649
										internal partial struct F2DAssetVTable {
											private IntPtr typePtr;
											/// <summary>
											/// As in the outer table, this slot and the next are
											/// distinct entries distinguished by the trailing
											/// underscore.
											/// </summary>
											private IntPtr f2DAssetPtr;
											private IntPtr f2DAsset_Ptr;
											/// <summary>
											/// Three getters in the order mime, type, uri; their
											/// indices 3, 4 and 5 are fixed by this order.
											/// </summary>
											private IntPtr get_MimePtr;
											/// <summary>
											/// get_TypePtr is a field getter exposed as Get_Type,
											/// separate from typePtr at index 0 exposed as Type;
											/// the two are easy to confuse.
											/// </summary>
											private IntPtr get_TypePtr;
											private IntPtr get_UriPtr;
											/// <summary>
											/// The component1 to component3 slots have no
											/// properties but keep copyPtr at index 9; removing any
											/// of them would shift every later slot.
											/// </summary>
											private IntPtr component1;
											private IntPtr component2;
											private IntPtr component3;
											private IntPtr copyPtr;
											/// <summary>
											/// Backs KotlinEquals, named apart from the inherited
											/// Equals.
											/// </summary>
											private IntPtr equalsPtr;
											private IntPtr hashCodePtr;
											private IntPtr toStringPtr;
/// <summary>
/// Starts after the thirteen pointers: 13 × 8 = 104 bytes into this table on 64-bit.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable serializer;
/// <summary>
/// Follows the six-slot serializer table: 104 + 48 = 152 bytes into this table on 64-bit.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.CompanionVTable companion;
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_F2DAsset F2DAsset => Marshal.GetDelegateForFunctionPointer<Func_F2DAsset>(f2DAssetPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_F2DAsset_ F2DAsset_ => Marshal.GetDelegateForFunctionPointer<Func_F2DAsset_>(f2DAsset_Ptr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_Get_Mime Get_Mime => Marshal.GetDelegateForFunctionPointer<Func_Get_Mime>(get_MimePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_Get_Uri Get_Uri => Marshal.GetDelegateForFunctionPointer<Func_Get_Uri>(get_UriPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
											/// <summary>
											/// Same six-slot order as the outer serializer table;
											/// only the handle types in the delegates differ.
											/// </summary>
											[StructLayout(LayoutKind.Sequential)]
#pragma warning disable CS0649
											internal struct SerializerVTable {
												private IntPtr typePtr;
												/// <summary>
												/// Instance provides the asset serializer handle the
												/// other delegates here take as thiz.
												/// </summary>
												private IntPtr instancePtr;
												private IntPtr get_DescriptorPtr;
												private IntPtr childSerializersPtr;
												private IntPtr deserializePtr;
												private IntPtr serializePtr;
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
/// <summary>
/// Call this first to obtain the thiz argument for the remaining asset serializer delegates.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
												/// <summary>
												/// Returns a KotlinArray handle for the asset
												/// serializer.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate CodeGen.KotlinArray__Internal Func_ChildSerializers(CodeGen.ViewablesModelsF2DManifestJsonF2DAssetSerializer__Internal thiz);
												/// <summary>
												/// Decodes an asset model handle through a decoder;
												/// Func_Serialize below is its encoding counterpart.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal Func_Deserialize(CodeGen.ViewablesModelsF2DManifestJsonF2DAssetSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(CodeGen.ViewablesModelsF2DManifestJsonF2DAssetSerializer__Internal thiz);
												/// <summary>
												/// No arguments; yields the asset serializer handle.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate CodeGen.ViewablesModelsF2DManifestJsonF2DAssetSerializer__Internal Func_Instance();
												/// <summary>
												/// Writes the given asset handle through the encoder
												/// and returns nothing.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate void Func_Serialize(CodeGen.ViewablesModelsF2DManifestJsonF2DAssetSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, CodeGen.ViewablesModelsF2DManifestJsonF2DAsset__Internal value);
												/// <summary>
												/// Returns a raw IntPtr with no arguments, like the
												/// other Func_Type delegates.
												/// </summary>
												[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
												internal delegate IntPtr Func_Type();
											}
											/// <summary>
											/// Three slots; instancePtr and serializerPtr have no
											/// property in this declaration but still hold their
											/// positions after typePtr.
											/// </summary>
											[StructLayout(LayoutKind.Sequential)]
#pragma warning disable CS0649
											internal partial struct CompanionVTable {
												private IntPtr typePtr;
												private IntPtr instancePtr;
												private IntPtr serializerPtr;
/// <summary>
/// Builds the delegate for index 0 on each read, as the other properties do.
/// </summary>
public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.F2DManifestJsonVTable.F2DAssetVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
