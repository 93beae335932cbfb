/*
 * Lays out, as nested C# structs, tables of native function pointers for the api-requests and
 * assets areas, and turns each pointer into a callable managed delegate. Each VTable struct keeps
 * raw IntPtr slots and exposes one property per slot. On every read, that property calls
 * Marshal.GetDelegateForFunctionPointer to build a Cdecl delegate with the slot's signature.
 * Instance entries take the receiver handle as an explicit first argument named thiz, constructor
 * entries return a new handle, and Type entries take nothing and return a raw pointer. Inner
 * tables are value-type fields, so each outer struct holds them inline rather than through
 * references.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

internal unsafe partial struct GalbeVanExportedSymbols__Internal
{
    internal unsafe partial struct KotlinNamespace
    {
        internal unsafe partial struct RootNamespace
        {
            internal unsafe partial struct ComNamespace
            {
                internal unsafe partial struct DordetorNamespace
                {
                    internal unsafe partial struct GalbevanNamespace
                    {
                        internal unsafe partial struct ApiRequestsNamespace
                        {
                            internal partial struct ProjectApiRequestsVTable
                            {
                                
                                /// <summary>
                                /// Cdecl means the caller clears the arguments after the call, so
                                /// this attribute has to match how the native entry was built; a
                                /// mismatch corrupts the stack instead of raising a managed error.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                                /// <summary>
                                /// Every read of this property builds a fresh delegate from
                                /// typePtr, so a caller invoking it repeatedly can keep the
                                /// delegate in a local. If the slot still holds IntPtr.Zero,
                                /// GetDelegateForFunctionPointer throws ArgumentNullException
                                /// instead of returning a delegate.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// The receiver handle goes in by value as thiz. The result is
                                /// another __Internal handle struct, not a managed object, so any
                                /// further calls on it go through the tables of its own type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectUid__Internal Func_Get_ProjectUid(ApiRequestsProjectApiRequests__Internal thiz);
                                /// <summary>
                                /// Same pattern as Type: the delegate is rebuilt from
                                /// get_ProjectUidPtr on each access, and a zero slot makes the
                                /// access throw before any native code runs.
                                /// </summary>
                                public Func_Get_ProjectUid Get_ProjectUid
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Takes the project request handle and returns a handle typed as a
                                /// sheet share API; nothing here checks or converts the returned
                                /// value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SheetsApiRequestsSheetShareApi__Internal Func_Get_SheetShareApi(ApiRequestsProjectApiRequests__Internal thiz);
                                /// <summary>
                                /// Reading this property only creates the delegate; the native call
                                /// happens when the returned delegate is invoked with a thiz
                                /// handle.
                                /// </summary>
                                public Func_Get_SheetShareApi Get_SheetShareApi
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_SheetShareApi>(get_SheetShareApiPtr);
                                    }
                                }
                            }
                        }

                        internal unsafe partial struct AssetsNamespace
                        {
                            /// <summary>
                            /// These tables are stored inline in declaration order. Copying an
                            /// AssetsNamespace value copies every inner pointer slot with it, and
                            /// nothing is shared by reference.
                            /// </summary>
                            public AssetsFoundationDataSourceVTable assetsFoundationDataSource;
                            public CustomAttributeDataTypeVTable customAttributeDataType;
                            public CustomAttributeHelperImplVTable customAttributeHelperImpl;
                            public CustomAttributeValueWrapperVTable customAttributeValueWrapper;
                            public CustomAttributesHelperVTable customAttributesHelper;
                            /// <summary>
                            /// The models tables are nested by value in the same way as the five
                            /// VTable fields above.
                            /// </summary>
                            public ModelsNamespace models;

                            internal partial struct AssetsFoundationDataSourceVTable
                            {
                                
                                /// <summary>
                                /// Each VTable in this namespace repeats the same parameterless
                                /// Type entry. It returns an IntPtr that the marshaler passes
                                /// through unchanged.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                                /// <summary>
                                /// Backing slot for Type. It is private, so managed callers reach
                                /// the native entry only through the delegate-building property
                                /// below.
                                /// </summary>
                                private IntPtr typePtr;
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Constructor entry that takes no thiz. Four repository handles go
                                /// in by value and a new data source handle comes back, so the
                                /// result must be created before GetCompleteAssetInfo can be
                                /// called.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetsAssetsFoundationDataSource__Internal Func_AssetsFoundationDataSource(RepositoriesAssetRepository__Internal assetsRepository, RepositoriesAssetStatusStepSetRepository__Internal statusStepSetRepository, RepositoriesAssetCategoryRepository__Internal categoryRepository, RepositoriesGGLocationRepository__Internal locationRepository);
                                /// <summary>
                                /// Slot for the constructor entry. Its delegate is rebuilt on each
                                /// read of AssetsFoundationDataSource.
                                /// </summary>
                                private IntPtr assetsFoundationDataSourcePtr;
                                public Func_AssetsFoundationDataSource AssetsFoundationDataSource
                                {
                                    get
                                    {
                                        // Wraps the constructor pointer as
                                        // Func_AssetsFoundationDataSource. Invoking the delegate
                                        // with the four handles performs the native construction.
                                        return Marshal.GetDelegateForFunctionPointer<Func_AssetsFoundationDataSource>(assetsFoundationDataSourcePtr);
                                    }
                                }

                                /// <summary>
                                /// Instance call: thiz is a data source handle, for example one
                                /// returned by AssetsFoundationDataSource, and uid selects the
                                /// asset whose combined info handle is returned.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetsModelsCompleteAssetInfo__Internal Func_GetCompleteAssetInfo(AssetsAssetsFoundationDataSource__Internal thiz, AssetUid__Internal uid);
                                /// <summary>
                                /// Pointer for GetCompleteAssetInfo. A zero value here makes the
                                /// property below throw ArgumentNullException.
                                /// </summary>
                                private IntPtr getCompleteAssetInfoPtr;
                                public Func_GetCompleteAssetInfo GetCompleteAssetInfo
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_GetCompleteAssetInfo>(getCompleteAssetInfoPtr);
                                    }
                                }
                            }

                            internal partial struct CustomAttributeDataTypeVTable
                            {
                                
                                /// <summary>
                                /// Static-style Type entry for the data type table, kept apart from
                                /// the per-value Get_Type below.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                                private IntPtr typePtr;
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Unlike Type(), this entry needs a data type value as thiz. It
                                /// returns a raw IntPtr that the marshaler does not decode.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_Type(AssetsCustomAttributeDataType__Internal thiz);
                                /// <summary>
                                /// Slot behind Get_Type. The leading get_ in the field name matches
                                /// the property name with its underscore.
                                /// </summary>
                                private IntPtr get_TypePtr;
                                public Func_Get_Type Get_Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                    }
                                }

                                /// <summary>
                                /// Six nested tables, one per data type name, each embedded by
                                /// value. Reaching a value means choosing the table, for example
                                /// numeric, then reading its Get property and invoking the
                                /// delegate.
                                /// </summary>
                                public TextNamespace text;
                                public NumericNamespace numeric;
                                public SelectNamespace select;
                                public DateNamespace date;
                                public BooleanNamespace boolean;
                                public MultiSelectNamespace multi_Select;

                                internal partial struct TextNamespace
                                {
                                    
                                    /// <summary>
                                    /// Parameterless getter that returns an
                                    /// AssetsCustomAttributeDataType__Internal value. Such a value
                                    /// can then be passed as thiz to Get_Type on the outer table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeDataType__Internal Func_Get();
                                    /// <summary>
                                    /// Each of the six nested tables has its own getPtr, so the
                                    /// same field name in sibling structs refers to different
                                    /// native entries.
                                    /// </summary>
                                    private IntPtr getPtr;
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                internal partial struct NumericNamespace
                                {
                                    
                                    /// <summary>
                                    /// Same shape as the Text table: one parameterless Get delegate
                                    /// returning a data type value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeDataType__Internal Func_Get();
                                    private IntPtr getPtr;
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                internal partial struct SelectNamespace
                                {
                                    
                                    /// <summary>
                                    /// Getter entry for the Select table, built the same way as its
                                    /// siblings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeDataType__Internal Func_Get();
                                    private IntPtr getPtr;
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                internal partial struct DateNamespace
                                {
                                    
                                    /// <summary>
                                    /// Getter entry for the Date table; only the pointer in getPtr
                                    /// differs from the others.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeDataType__Internal Func_Get();
                                    private IntPtr getPtr;
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                internal partial struct BooleanNamespace
                                {
                                    
                                    /// <summary>
                                    /// Getter entry for the Boolean table, using the same delegate
                                    /// signature as the others.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeDataType__Internal Func_Get();
                                    private IntPtr getPtr;
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }

                                internal partial struct MultiSelectNamespace
                                {
                                    
                                    /// <summary>
                                    /// Getter entry for the table stored in the field multi_Select.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeDataType__Internal Func_Get();
                                    private IntPtr getPtr;
                                    public Func_Get Get
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                }
                            }

                            internal partial struct CustomAttributeHelperImplVTable
                            {
                                
                                /// <summary>
                                /// Helper table for custom attribute values: a constructor plus
                                /// four instance calls that move values between JSON text, maps and
                                /// attribute lists.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                                private IntPtr typePtr;
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }

                                
                                /// <summary>
                                /// Parameterless constructor entry. The handle it returns is the
                                /// thiz that every other entry in this table expects.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate AssetsCustomAttributeHelperImpl__Internal Func_CustomAttributeHelperImpl();
                                private IntPtr customAttributeHelperImplPtr;
                                public Func_CustomAttributeHelperImpl CustomAttributeHelperImpl
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_CustomAttributeHelperImpl>(customAttributeHelperImplPtr);
                                    }
                                }

                                /// <summary>
                                /// customAttributeName is marshaled as a null-terminated UTF-8
                                /// buffer that lives only for the duration of the call; a null
                                /// string is passed as a null pointer. The JSON result comes back
                                /// as a raw IntPtr, not a managed string, so the caller has to
                                /// convert it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_BuildNewJsonString(AssetsCustomAttributeHelperImpl__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string customAttributeName, KotlinAny__Internal newValue, KotlinCollectionsMap__Internal valuesMap, KotlinCollectionsList__Internal customAttributes);
                                /// <summary>
                                /// Slot for BuildNewJsonString. The delegate that reads it carries
                                /// the UTF-8 marshaling attribute on its string parameter.
                                /// </summary>
                                private IntPtr buildNewJsonStringPtr;
                                public Func_BuildNewJsonString BuildNewJsonString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_BuildNewJsonString>(buildNewJsonStringPtr);
                                    }
                                }

                                /// <summary>
                                /// valuesJson crosses as UTF-8 just like customAttributeName. The
                                /// native side gets the attribute list alongside the text, and the
                                /// result is a map handle rather than managed data.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsMap__Internal Func_ParseValuesOfAttributes(AssetsCustomAttributeHelperImpl__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string valuesJson, KotlinCollectionsList__Internal customAttributes);
                                /// <summary>
                                /// Pointer used by ParseValuesOfAttributes; each read of that
                                /// property wraps this value anew.
                                /// </summary>
                                private IntPtr parseValuesOfAttributesPtr;
                                public Func_ParseValuesOfAttributes ParseValuesOfAttributes
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ParseValuesOfAttributes>(parseValuesOfAttributesPtr);
                                    }
                                }

                                /// <summary>
                                /// Takes a map handle and the attribute list and returns IntPtr. As
                                /// with BuildNewJsonString, the text is not converted by the
                                /// marshaler.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_SerializeMap(AssetsCustomAttributeHelperImpl__Internal thiz, KotlinCollectionsMap__Internal map, KotlinCollectionsList__Internal customAttributes);
                                /// <summary>
                                /// Slot for SerializeMap; a zero value makes the property throw on
                                /// access.
                                /// </summary>
                                private IntPtr serializeMapPtr;
                                public Func_SerializeMap SerializeMap
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_SerializeMap>(serializeMapPtr);
                                    }
                                }

                                /// <summary>
                                /// Takes a map, one attribute model and a new value of type
                                /// KotlinAny__Internal, and returns a map handle. Code here does
                                /// not show whether that is the same map or a new one.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsMap__Internal Func_UpdateMapWithNewCAValue(AssetsCustomAttributeHelperImpl__Internal thiz, KotlinCollectionsMap__Internal map, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal customAttribute, KotlinAny__Internal newValue);
                                /// <summary>
                                /// Pointer for UpdateMapWithNewCAValue, wrapped on each read of the
                                /// property below.
                                /// </summary>
                                private IntPtr updateMapWithNewCAValuePtr;
                                public Func_UpdateMapWithNewCAValue UpdateMapWithNewCAValue
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_UpdateMapWithNewCAValue>(updateMapWithNewCAValuePtr);
                                    }
                                }
                            }

                            internal partial struct CustomAttributeValueWrapperVTable
                            {
                                
                                /// <summary>
                                /// Type slot for the value wrapper table, read through the same
                                /// delegate-building pattern as the other tables.
                                /// </summary>
                                private IntPtr typePtr;
                                public Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }
                                }

                                
                                /// <summary>
                                /// One of two constructor slots whose names differ only by a
                                /// trailing underscore. Each has its own pointer and delegate type,
                                /// so picking the wrong property calls the other native entry.
                                /// </summary>
                                private IntPtr customAttributeValueWrapperPtr;
                                public Func_CustomAttributeValueWrapper CustomAttributeValueWrapper
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_CustomAttributeValueWrapper>(customAttributeValueWrapperPtr);
                                    }
                                }

                                
                                /// <summary>
                                /// Second constructor slot, reached through
                                /// CustomAttributeValueWrapper_ and its
                                /// Func_CustomAttributeValueWrapper_ delegate type.
                                /// </summary>
                                private IntPtr customAttributeValueWrapper_Ptr;
                                public Func_CustomAttributeValueWrapper_ CustomAttributeValueWrapper_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_CustomAttributeValueWrapper_>(customAttributeValueWrapper_Ptr);
                                    }
                                }

                                
                                /// <summary>
                                /// Slot for the Get_Boolean getter; the delegate is rebuilt from
                                /// this pointer on every access.
                                /// </summary>
                                private IntPtr get_BooleanPtr;
                                public Func_Get_Boolean Get_Boolean
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Boolean>(get_BooleanPtr);
                                    }
                                }

                                
                                /// <summary>
                                /// Slot for Get_Value. It is kept separate from Get_Values below,
                                /// and each name maps to its own pointer.
                                /// </summary>
                                private IntPtr get_ValuePtr;
                                public Func_Get_Value Get_Value
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                    }
                                }

                                
                                /// <summary>
                                /// Slot for Get_Values, wrapped as Func_Get_Values each time the
                                /// property is read.
                                /// </summary>
                                private IntPtr get_ValuesPtr;
                                public Func_Get_Values Get_Values
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Values>(get_ValuesPtr);
                                    }
                                }

                                /// <summary>
                                /// Serializer and companion tables are embedded by value, so the
                                /// wrapper table carries their pointer slots inline after its own.
                                /// </summary>
                                public SerializerVTable serializer;
                                public CompanionVTable companion;

                                internal partial struct SerializerVTable
                                {
                                    
                                    /// <summary>
                                    /// Type slot of the serializer table, with the same access
                                    /// pattern and zero-pointer behaviour as the outer Type.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    
                                    /// <summary>
                                    /// Instance slot. Its delegate returns whatever handle the
                                    /// native entry yields; the property itself only wraps the
                                    /// pointer.
                                    /// </summary>
                                    private IntPtr instancePtr;
                                    public Func_Instance Instance
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Slot for Get_Descriptor, converted to Func_Get_Descriptor on
                                    /// each read.
                                    /// </summary>
                                    private IntPtr get_DescriptorPtr;
                                    public Func_Get_Descriptor Get_Descriptor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Slot for ChildSerializers, wrapped the same way as the
                                    /// entries above.
                                    /// </summary>
                                    private IntPtr childSerializersPtr;
                                    public Func_ChildSerializers ChildSerializers
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Slot for Deserialize; reading the property builds the
                                    /// delegate, and the native call runs only when that delegate
                                    /// is invoked.
                                    /// </summary>
                                    private IntPtr deserializePtr;
                                    public Func_Deserialize Deserialize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Last pointer slot in the serializer table; its position
                                    /// follows deserializePtr in the struct.
                                    /// </summary>
                                    private IntPtr serializePtr;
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
