/*
 * Describes, as C# structs, tables of native function pointers for a Kotlin-exported asset model
 * layer: a custom attribute value type with its companion, and an asset category model with its
 * serializer and companion. Each table keeps raw entry points in private nint fields and exposes
 * each one as a typed Cdecl delegate, which Marshal.GetDelegateForFunctionPointer builds anew on
 * every property read. The delegate signatures fix how values cross the boundary: managed strings
 * go out as UTF-8 buffers, bools as single bytes, object handles as the __Internal structs, and
 * several getters return a bare nint. The serializer and companion tables are embedded by value at
 * the end of the category table, so their pointer slots follow the outer ones in one sequential
 * layout.
 */
namespace CodeGen {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 169

internal partial struct GalbeVanExportedSymbols__Internal {
  internal partial struct KotlinNamespace {
    internal partial struct RootNamespace {
      internal partial struct ComNamespace {
        internal partial struct DordetorNamespace {
          internal partial struct GalbevanNamespace {
            internal partial struct ModelsNamespace {
              internal partial struct AssetNamespace {
                internal partial struct GoldenGateNamespace {
                  internal partial struct CustomAttributeValueVTable {
                    /// <summary>
                    /// Serialization-path constructor. It takes the kotlinx.serialization presence
                    /// bitmask in seen1 plus a constructor marker handle, and both must be supplied
                    /// alongside the field values.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsAssetGoldenGateCustomAttributeValue__Internal Func_CustomAttributeValue(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] String id, [MarshalAs(UnmanagedType.LPUTF8Str)] String displayName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                    /// <summary>
                    /// Plain constructor taking only the two string fields. Each managed string is
                    /// marshalled into a null-terminated UTF-8 buffer that lives only for the
                    /// duration of the call.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsAssetGoldenGateCustomAttributeValue__Internal Func_CustomAttributeValue_([MarshalAs(UnmanagedType.LPUTF8Str)] String id, [MarshalAs(UnmanagedType.LPUTF8Str)] String displayName);

                    /// <summary>
                    /// Returns a raw nint rather than a string, so the caller must convert the
                    /// native result itself. The same applies to Func_Get_Id below.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_DisplayName(ModelsAssetGoldenGateCustomAttributeValue__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_Id(ModelsAssetGoldenGateCustomAttributeValue__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Type();

                    internal partial struct CompanionVTable {
                      /// <summary>
                      /// Returns the companion singleton handle. That handle is the thiz argument
                      /// that Func_Serializer expects.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal Func_Instance();

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal thiz);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();

                      /// <summary>
                      /// Each read creates a fresh delegate from instancePtr. If that pointer is
                      /// zero, GetDelegateForFunctionPointer throws ArgumentNullException instead
                      /// of returning null.
                      /// </summary>
                      public Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } }

                      public Func_Serializer Serializer { get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); } }

                    }
                  }
                  internal partial struct GGAssetCategoryModelVTable {
                    /// <summary>
                    /// Copies thiz with every field replaced by the given arguments.
                    /// UnmanagedType.U1 keeps the two bools one byte wide; without it they would
                    /// marshal as four-byte Win32 BOOL values and misalign the native call.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsAssetGoldenGateGGAssetCategoryModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz, AssetCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] String createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] String assetCategoryName, [MarshalAs(UnmanagedType.LPUTF8Str)] String assetCategoryDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] String parentId, [MarshalAs(UnmanagedType.U1)] bool isRoot, [MarshalAs(UnmanagedType.U1)] bool isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] String parentName);

                    /// <summary>
                    /// Kotlin equality against any object handle. The return value is also
                    /// marshalled as a single byte, so only the low byte of the native result is
                    /// read.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz, KotlinAny__Internal other);

                    /// <summary>
                    /// Serialization-path constructor. Unlike Copy, its parameter list has no
                    /// createdAt, and it ends with the serialization constructor marker.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsAssetGoldenGateGGAssetCategoryModel__Internal Func_GGAssetCategoryModel(int seen1, AssetCategoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] String assetCategoryName, [MarshalAs(UnmanagedType.LPUTF8Str)] String assetCategoryDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] String parentId, [MarshalAs(UnmanagedType.U1)] bool isRoot, [MarshalAs(UnmanagedType.U1)] bool isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] String parentName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                    /// <summary>
                    /// Function table for the generated serializer of the category model. Its
                    /// fields are declared in slot order, and the struct is embedded by value in
                    /// the outer table.
                    /// </summary>
                    internal struct SerializerVTable {
                      /// <summary>
                      /// Returns a Kotlin array handle holding the serializers of the model's
                      /// properties.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAssetGoldenGateGGAssetCategoryModelSerializer__Internal thiz);

                      /// <summary>
                      /// Reads a full model from the given decoder handle. It needs the serializer
                      /// singleton from Func_Instance as thiz.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetGoldenGateGGAssetCategoryModel__Internal Func_Deserialize(ModelsAssetGoldenGateGGAssetCategoryModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAssetGoldenGateGGAssetCategoryModelSerializer__Internal thiz);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetGoldenGateGGAssetCategoryModelSerializer__Internal Func_Instance();

                      /// <summary>
                      /// Writes value through the encoder handle and returns nothing, so any
                      /// failure is not reported back through this signature.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate void Func_Serialize(ModelsAssetGoldenGateGGAssetCategoryModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAssetGoldenGateGGAssetCategoryModel__Internal value);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();

                      /// <summary>
                      /// A struct uses sequential layout by default, so this field order defines
                      /// each pointer's offset. Inserting, removing or reordering a field shifts
                      /// every slot declared after it.
                      /// </summary>
                      private nint typePtr;

                      /// <summary>
                      /// A fresh delegate is created on every access. Callers that invoke a method
                      /// repeatedly can hold on to the returned delegate.
                      /// </summary>
                      public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }

                      private nint instancePtr;

                      public Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } }

                      private nint get_DescriptorPtr;

                      public Func_Get_Descriptor Get_Descriptor { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); } }

                      private nint childSerializersPtr;

                      public Func_ChildSerializers ChildSerializers { get { return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); } }

                      private nint deserializePtr;

                      public Func_Deserialize Deserialize { get { return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); } }

                      private nint serializePtr;

                      public Func_Serialize Serialize { get { return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); } }

                    }
                    /// <summary>
                    /// Companion table for the category model. It follows the same ordering rule as
                    /// SerializerVTable: type, instance, then serializer.
                    /// </summary>
                    internal struct CompanionVTable {
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal Func_Instance();

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAssetGoldenGateGGAssetCategoryModelCompanion__Internal thiz);

                      /// <summary>
                      /// A zero value here makes the Type property throw when read, as with every
                      /// pointer-backed property in these tables.
                      /// </summary>
                      private nint typePtr;

                      public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }

                      private nint instancePtr;

                      public Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } }

                      private nint serializerPtr;

                      public Func_Serializer Serializer { get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); } }

                    }

                    /// <summary>
                    /// Slots for the outer category table begin here. The type entry comes first,
                    /// then the two constructors, then the property getters.
                    /// </summary>
                    private nint typePtr;

                    public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }

                    /// <summary>
                    /// Entry point for the serialization constructor that takes seen1 and the
                    /// marker.
                    /// </summary>
                    private nint gGAssetCategoryModelPtr;

                    public Func_GGAssetCategoryModel GGAssetCategoryModel { get { return Marshal.GetDelegateForFunctionPointer<Func_GGAssetCategoryModel>(gGAssetCategoryModelPtr); } }

                    /// <summary>
                    /// Entry point for the second constructor overload. Its delegate type is
                    /// declared in another part of this partial struct.
                    /// </summary>
                    private nint gGAssetCategoryModel_Ptr;

                    public Func_GGAssetCategoryModel_ GGAssetCategoryModel_ { get { return Marshal.GetDelegateForFunctionPointer<Func_GGAssetCategoryModel_>(gGAssetCategoryModel_Ptr); } }

                    private nint get_AssetCategoryDescriptionPtr;

                    /// <summary>
                    /// The getter delegate types referenced from here through Get_Uid are not
                    /// declared in this part. Each property is still backed by its own pointer
                    /// field.
                    /// </summary>
                    public Func_Get_AssetCategoryDescription Get_AssetCategoryDescription { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCategoryDescription>(get_AssetCategoryDescriptionPtr); } }

                    private nint get_AssetCategoryNamePtr;

                    public Func_Get_AssetCategoryName Get_AssetCategoryName { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCategoryName>(get_AssetCategoryNamePtr); } }

                    private nint get_CreatedAtPtr;

                    public Func_Get_CreatedAt Get_CreatedAt { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr); } }

                    private nint get_CreatedByPtr;

                    public Func_Get_CreatedBy Get_CreatedBy { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr); } }

                    private nint get_IsActivePtr;

                    public Func_Get_IsActive Get_IsActive { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr); } }

                    private nint get_IsRootPtr;

                    public Func_Get_IsRoot Get_IsRoot { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_IsRoot>(get_IsRootPtr); } }

                    private nint get_ParentIdPtr;

                    public Func_Get_ParentId Get_ParentId { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_ParentId>(get_ParentIdPtr); } }

                    private nint get_ParentNamePtr;

                    public Func_Get_ParentName Get_ParentName { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_ParentName>(get_ParentNamePtr); } }

                    private nint get_UidPtr;

                    public Func_Get_Uid Get_Uid { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); } }

                    /// <summary>
                    /// The component1 through component9 slots have no delegate accessor, but they
                    /// still take one pointer width each. Because of them, copyPtr and the fields
                    /// after it keep their positions.
                    /// </summary>
                    private nint component1;

                    private nint component2;

                    private nint component3;

                    private nint component4;

                    private nint component5;

                    private nint component6;

                    private nint component7;

                    private nint component8;

                    private nint component9;

                    /// <summary>
                    /// Backs Copy. The remaining three object-method slots follow it in order:
                    /// equals, hashCode, toString.
                    /// </summary>
                    private nint copyPtr;

                    public Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); } }

                    private nint equalsPtr;

                    /// <summary>
                    /// Prefixed with Kotlin so these members stay distinct from the Equals,
                    /// GetHashCode and ToString that every C# struct inherits from System.Object.
                    /// </summary>
                    public Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } }

                    private nint hashCodePtr;

                    public Func_HashCode KotlinHashCode { get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); } }

                    private nint toStringPtr;

                    public Func_ToString KotlinToString { get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); } }

                    /// <summary>
                    /// Stored inline, not as a pointer, so its six slots directly follow
                    /// toStringPtr.
                    /// </summary>
                    public SerializerVTable serializer;

                    /// <summary>
                    /// Also stored inline, after the serializer table, so its three slots are the
                    /// last ones in the whole layout.
                    /// </summary>
                    public CompanionVTable companion;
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

#pragma warning restore 169
}
