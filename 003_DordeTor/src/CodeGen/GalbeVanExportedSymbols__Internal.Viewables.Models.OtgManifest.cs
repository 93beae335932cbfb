#pragma warning disable 8632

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
                            internal partial struct ViewablesNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    internal partial struct OtgManifestVTable
                                    {
                                        internal partial struct PropertyDatabaseManifestVTable
                                        {
                                            internal partial struct PropertyDatabaseAssetVTable
                                            {
                                                /// <summary>
                                                /// Wraps propertyDatabaseAssetPtr as the longer
                                                /// constructor form, which takes an int seen1, uri,
                                                /// isShared, type and a serialization constructor
                                                /// marker, and returns a new asset handle.
                                                /// Marshal.GetDelegateForFunctionPointer throws
                                                /// ArgumentNullException when the stored pointer is
                                                /// IntPtr.Zero, so an empty slot fails here at the
                                                /// getter rather than later at the call.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_PropertyDatabaseAsset PropertyDatabaseAsset
                                                {
                                                    get
                                                    {
                                                        // GetDelegateForFunctionPointer<T> needs T to be a
                                                        // non-generic delegate type, which every Func_
                                                        // delegate declared in this struct is; a generic
                                                        // delegate type here would throw at run time.
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_PropertyDatabaseAsset>(propertyDatabaseAssetPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Plain constructor counterpart of
                                                /// PropertyDatabaseAsset. It takes the same uri,
                                                /// isShared and type but not the int and marker, so
                                                /// it is the one a caller uses to build an asset from
                                                /// its own values.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_PropertyDatabaseAsset_ PropertyDatabaseAsset_
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_PropertyDatabaseAsset_>(propertyDatabaseAsset_Ptr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Reads the isShared flag of an asset handle. The
                                                /// delegate's return is marshalled as U1, so the
                                                /// native side hands back one byte: 0 becomes false,
                                                /// and any other byte, such as 0x01 or 0x02, becomes
                                                /// true.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Get_IsShared Get_IsShared
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Get_IsShared>(get_IsSharedPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns the asset's type text as a raw IntPtr, not
                                                /// a string, so the marshaller neither decodes nor
                                                /// frees it. The caller converts it, for instance
                                                /// with Marshal.PtrToStringUTF8, and must treat that
                                                /// memory as the native side defines.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Get_Type Get_Type
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Get_Type>(get_TypePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Works like Get_Type, but for the uri. Converting a
                                                /// zero pointer with Marshal.PtrToStringUTF8 gives
                                                /// null, not an empty string, so callers should
                                                /// expect null when the native side returns no text.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Get_Uri Get_Uri
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Get_Uri>(get_UriPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Builds a new asset from thiz with uri, isShared
                                                /// and type all passed explicitly. The delegate
                                                /// declares no optional parameters, so to change only
                                                /// the uri the caller first reads the other two with
                                                /// Get_IsShared and Get_Type, then passes them back
                                                /// unchanged.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Copy Copy
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Copy>(copyPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Compares an asset handle with any handle passed as
                                                /// KotlinAny and returns a U1-marshalled bool. A
                                                /// property named Equals would hide the Equals method
                                                /// every struct inherits from object; the Kotlin
                                                /// prefix keeps both reachable.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Equals KotlinEquals
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_Equals>(equalsPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns the native 32-bit hash for an asset
                                                /// handle. It carries the same prefix as
                                                /// KotlinEquals, so the GetHashCode this struct
                                                /// inherits from object stays unhidden.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_HashCode KotlinHashCode
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_HashCode>(hashCodePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Gives the text form of an asset handle as another
                                                /// raw IntPtr that the caller must convert. The
                                                /// prefix keeps object.ToString reachable, and that
                                                /// method would describe only this managed table
                                                /// struct.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_ToString KotlinToString
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.Func_ToString>(toStringPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Function table for the asset's serializer object,
                                                /// with six pointer slots, each exposed below as a
                                                /// typed delegate. Instance returns the serializer
                                                /// handle that Get_Descriptor, ChildSerializers,
                                                /// Deserialize and Serialize all take as thiz, so
                                                /// Instance has to be called before any of them.
                                                /// </summary>
                                                internal struct SerializerVTable
                                                {
                                                    /// <summary>
                                                    /// The slots are private and read only through the
                                                    /// properties. A struct's default layout is
                                                    /// sequential, so this declaration order is also the
                                                    /// order of the slots in memory; reordering them
                                                    /// moves which pointer each property reads.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;
                                                    private global::System.IntPtr instancePtr;
                                                    private global::System.IntPtr get_DescriptorPtr;
                                                    private global::System.IntPtr childSerializersPtr;
                                                    private global::System.IntPtr deserializePtr;
                                                    private global::System.IntPtr serializePtr;

                                                    /// <summary>
                                                    /// Wraps a no-argument function returning an IntPtr.
                                                    /// The pointer is handed back unchanged and is not
                                                    /// interpreted anywhere in this file.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Type>(typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Starting point of the serializer flow: var s =
                                                    /// table.Instance(); then table.Get_Descriptor(s),
                                                    /// table.Deserialize(s, decoder) and the rest all
                                                    /// reuse that same s as their first argument.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Instance Instance
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns the serializer's descriptor as a
                                                    /// KotlinxSerializationDescriptorsSerialDescriptor
                                                    /// handle, the object kotlinx.serialization uses to
                                                    /// describe the structure of what it encodes.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns a KotlinArray handle rather than a managed
                                                    /// array, so its length and elements have to be read
                                                    /// through the functions that operate on KotlinArray,
                                                    /// not through .NET array members.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Reads one asset from a decoder handle and returns
                                                    /// a new asset handle. The format and position being
                                                    /// read belong to the decoder object the caller
                                                    /// passes in.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Deserialize Deserialize
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Writes value through the encoder handle. The
                                                    /// function returns nothing, so the written output is
                                                    /// obtained from the encoder, not from this call.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Serialize Serialize
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Cdecl makes the caller clean the stack after the
                                                    /// call. On 32-bit x86 a convention that differs from
                                                    /// the native function's corrupts the stack; on x64
                                                    /// the setting is ignored.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetSerializer__Internal thiz);

                                                    /// <summary>
                                                    /// thiz and decoder are handle structs passed by
                                                    /// value, so both must be handles obtained from
                                                    /// native calls such as Instance, not
                                                    /// default-constructed structs.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal Func_Deserialize(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                                    /// <summary>
                                                    /// Takes only the serializer handle. The descriptor
                                                    /// it returns is a separate handle, distinct from the
                                                    /// serializer itself.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetSerializer__Internal thiz);

                                                    /// <summary>
                                                    /// Has no receiver parameter, which makes this the
                                                    /// entry point that produces the handle every other
                                                    /// delegate in this table consumes.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetSerializer__Internal Func_Instance();

                                                    /// <summary>
                                                    /// Returns void, so nothing is marshalled back.
                                                    /// Arguments go by position in the order thiz,
                                                    /// encoder, value, and that order must match the
                                                    /// native function.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal value);

                                                    /// <summary>
                                                    /// Has the same no-argument, IntPtr-returning
                                                    /// signature as the other Func_Type delegates in this
                                                    /// file.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::System.IntPtr Func_Type();
                                                }

                                                /// <summary>
                                                /// Three-slot table for the asset's companion object.
                                                /// Its Instance returns the companion handle, and
                                                /// Serializer takes that handle and returns a general
                                                /// KSerializer handle, giving a second route to a
                                                /// serializer besides SerializerVTable.Instance.
                                                /// </summary>
                                                internal struct CompanionVTable
                                                {
                                                    /// <summary>
                                                    /// typePtr, instancePtr and serializerPtr feed Type,
                                                    /// Instance and Serializer one to one, in sequential
                                                    /// layout.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;
                                                    private global::System.IntPtr instancePtr;
                                                    private global::System.IntPtr serializerPtr;

                                                    /// <summary>
                                                    /// Matches SerializerVTable.Type in signature but
                                                    /// reads this table's own typePtr slot.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.CompanionVTable.Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.CompanionVTable.Func_Type>(typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Call this first, because Serializer below needs
                                                    /// the companion handle it returns, for example var c
                                                    /// = companion.Instance(); var k =
                                                    /// companion.Serializer(c);.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.CompanionVTable.Func_Instance Instance
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The result is typed as
                                                    /// KotlinxSerializationKSerializer, not as the
                                                    /// asset-specific serializer handle, so C# will not
                                                    /// accept it as thiz for SerializerVTable's
                                                    /// delegates.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.CompanionVTable.Func_Serializer Serializer
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.PropertyDatabaseManifestVTable.PropertyDatabaseAssetVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Mirrors SerializerVTable.Func_Instance, but the
                                                    /// handle type it returns is the companion's.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetCompanion__Internal Func_Instance();

                                                    /// <summary>
                                                    /// thiz must be the companion handle from
                                                    /// Func_Instance; a serializer handle has a different
                                                    /// type and will not compile here.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetCompanion__Internal thiz);

                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::System.IntPtr Func_Type();
                                                }
                                                /// <summary>
                                                /// uri and type are marshalled as LPUTF8Str. For each
                                                /// call the marshaller makes a null-terminated UTF-8
                                                /// copy and frees it afterwards, so the native side
                                                /// must copy any text it keeps. For example, "é" goes
                                                /// across as the bytes C3 A9 00, and a null string
                                                /// goes across as a null pointer.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal Func_Copy(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isShared, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type);

                                                /// <summary>
                                                /// The U1 return maps the managed bool to one byte
                                                /// instead of the default four-byte Win32 BOOL. With
                                                /// the default, stray upper bytes in the native
                                                /// return could turn a false result into true.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                                /// <summary>
                                                /// Also returns U1 for the same one-byte reason; its
                                                /// only argument is the asset handle.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                                internal delegate bool Func_Get_IsShared(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz);

                                                /// <summary>
                                                /// The IntPtr return stops the marshaller from
                                                /// converting or freeing the native text.
                                                /// Func_Get_Uri and Func_ToString below follow the
                                                /// same pattern.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Get_Type(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz);

                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Get_Uri(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz);

                                                /// <summary>
                                                /// int maps to a 32-bit native integer with no
                                                /// conversion, so the hash passes through bit for
                                                /// bit.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz);

                                                /// <summary>
                                                /// Arguments go by position: seen1, then uri,
                                                /// isShared and type in that order, then the marker
                                                /// handle. Any mismatch with the native parameter
                                                /// order would put, for example, the uri text where
                                                /// the native function reads isShared.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal Func_PropertyDatabaseAsset(int seen1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isShared, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                /// <summary>
                                                /// The three fields come in the same order as the
                                                /// longer form: uri, isShared, type. isShared is U1,
                                                /// so true crosses as 1 and false as 0.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal Func_PropertyDatabaseAsset_([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isShared, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type);

                                                /// <summary>
                                                /// Returns the asset's text form as a raw pointer;
                                                /// PropertyDatabaseAssetVTable.KotlinToString reads
                                                /// it through toStringPtr.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal thiz);

                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Type();
                                            }
                                            /// <summary>
                                            /// Copy for the manifest. assets is a
                                            /// KotlinCollectionsList handle, not a managed list, so
                                            /// an existing list handle, for example one returned by
                                            /// Get_Assets, is passed through. The two path strings
                                            /// are marshalled as UTF-8 in the same way as the
                                            /// asset's text.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal Func_Copy(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal assets, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sharedRelativePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionRelativePath);

                                            /// <summary>
                                            /// Same shape as the asset's Func_Equals: any other
                                            /// handle goes in as KotlinAny, and a one-byte bool
                                            /// comes back.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                            /// <summary>
                                            /// Returns the manifest's asset list as a
                                            /// KotlinCollectionsList handle. Its elements are
                                            /// reached through the list's own functions, not
                                            /// through this table.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_Assets(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz);

                                            /// <summary>
                                            /// Both path getters, this one and
                                            /// Func_Get_VersionRelativePath, return raw IntPtr text
                                            /// that the caller converts, as with the asset's
                                            /// Get_Uri.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_SharedRelativePath(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz);

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_VersionRelativePath(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz);

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz);

                                            /// <summary>
                                            /// Same marker-constructor shape as the asset's: seen1,
                                            /// then assets, sharedRelativePath and
                                            /// versionRelativePath in that order, then the marker
                                            /// handle.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal Func_PropertyDatabaseManifest(int seen1, global::CodeGen.KotlinCollectionsList__Internal assets, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sharedRelativePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionRelativePath, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// Plain constructor taking only the three manifest
                                            /// values. Passing null for either path string sends a
                                            /// null pointer to the native side.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal Func_PropertyDatabaseManifest_(global::CodeGen.KotlinCollectionsList__Internal assets, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sharedRelativePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string versionRelativePath);

                                            /// <summary>
                                            /// Text form of the manifest, returned as a raw pointer
                                            /// for the caller to convert.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal thiz);

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }

                                        internal partial struct ViewVTable
                                        {
                                            /// <summary>
                                            /// Thirteen pointer slots in sequential layout.
                                            /// Inserting a field shifts every later slot by
                                            /// IntPtr.Size, which is 8 bytes in a 64-bit process,
                                            /// so each following property would read the wrong
                                            /// pointer.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            private global::System.IntPtr viewPtr;
                                            private global::System.IntPtr view_Ptr;
                                            private global::System.IntPtr get_MimePtr;
                                            private global::System.IntPtr get_RolePtr;
                                            private global::System.IntPtr get_UrnPtr;
                                            private global::System.IntPtr component1;
                                            private global::System.IntPtr component2;
                                            private global::System.IntPtr component3;
                                            private global::System.IntPtr copyPtr;
                                            private global::System.IntPtr equalsPtr;
                                            private global::System.IntPtr hashCodePtr;
                                            private global::System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// Unlike the private pointer slots, serializer and
                                            /// companion are public nested tables embedded by
                                            /// value, so the view's serializer and companion
                                            /// functions are reached through these fields rather
                                            /// than through properties.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.SerializerVTable serializer;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.CompanionVTable companion;

                                            /// <summary>
                                            /// Reads typePtr as ViewVTable's own Func_Type,
                                            /// separate from the asset and manifest tables.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps viewPtr as a Func_View delegate. View_ below
                                            /// wraps the separate view_Ptr slot, so the two names
                                            /// reach different native functions.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_View View
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_View>(viewPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads view_Ptr, not viewPtr. Swapping the two slots
                                            /// would silently call the other function if their
                                            /// delegate signatures were compatible.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_View_ View_
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_View_>(view_Ptr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps get_MimePtr in the same way as the other
                                            /// getters. A zero slot makes this getter throw
                                            /// ArgumentNullException before any native call is
                                            /// made.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_Get_Mime Get_Mime
                                            {
                                                get
                                                {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OtgManifestVTable.ViewVTable.Func_Get_Mime>(get_MimePtr);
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
