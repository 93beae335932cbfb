/*
 * Exposes native function tables for two exported model types, a custom-attribute category model
 * and a custom-attribute filter, plus the filter's serializer and companion, as typed C#
 * delegates. Each table struct holds raw function pointers in sequential layout, so it can overlay
 * a native table whose slots are in the same order. Each public property turns one pointer into a
 * delegate with Marshal.GetDelegateForFunctionPointer when it is read. The delegate types fix the
 * Cdecl calling convention and how each argument is marshalled: strings travel as UTF-8, bools as
 * one byte, and model objects as __Internal handle structs passed by value. A caller reads a
 * property, then invokes the delegate with a handle obtained from an earlier call such as a
 * constructor, Instance or Copy.
 */
namespace CodeGen {
    using System;
    using System.Collections.Immutable;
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
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct AssetNamespace
                                {
                                    internal unsafe partial struct GoldenGateNamespace
                                    {
                                        internal unsafe partial struct GGAssetCustomAttributeCategoryModelVTable
                                        {
                                            /// <summary>
                                            /// Converts equalsPtr into a callable delegate every
                                            /// time the property is read; nothing is cached, so
                                            /// reading it in a loop repeats the conversion. If the
                                            /// slot holds IntPtr.Zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException rather than returning a null
                                            /// delegate.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same pattern as KotlinEquals, applied to
                                            /// hashCodePtr; the hash comes from the native call,
                                            /// not from anything computed on the C# side.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads toStringPtr; the delegate it yields returns a
                                            /// raw IntPtr rather than a string, so turning the
                                            /// result into text is left to the caller.
                                            /// </summary>
                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Copy takes the existing handle and then every
                                            /// property value in constructor order, and returns a
                                            /// new handle. Arguments are passed by position under
                                            /// Cdecl, so their order must match the native export
                                            /// exactly; swapping two string parameters such as
                                            /// createdBy and updatedBy would still compile. Each
                                            /// string is converted to a null-terminated UTF-8
                                            /// buffer that lives only for the duration of the call,
                                            /// and a null string is passed as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz, AssetCustomAttributeCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId, [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributeId, KotlinLong__Internal sortOrder);
                                            
                                            /// <summary>
                                            /// The return value is marshalled as a single byte
                                            /// (U1). Without this attribute the marshaller would
                                            /// expect a 4-byte Win32 BOOL and could read stray
                                            /// upper bytes as true. Because other is typed as
                                            /// KotlinAny__Internal, any native object handle can be
                                            /// compared, not only another category model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Builds a new category model from the same twelve
                                            /// values that Copy takes after thiz, in the same
                                            /// order, so one set of arguments can be passed to
                                            /// either call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal Func_GGAssetCustomAttributeCategoryModel(AssetCustomAttributeCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId, [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributeId, KotlinLong__Internal sortOrder);
                                            
                                            /// <summary>
                                            /// String getters return IntPtr rather than string, so
                                            /// the marshaller neither copies nor frees the native
                                            /// buffer. The caller receives the raw pointer and has
                                            /// to check it for zero and decode it itself.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CategoryId(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Timestamps come back as a
                                            /// DatetimeAbsoluteDateTime__Internal handle, not as a
                                            /// .NET DateTime. This is the same type that the
                                            /// constructor and Copy accept, so a value read here
                                            /// can be passed back unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns createdBy as a raw pointer, under the same
                                            /// rules as Func_Get_CategoryId.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CreatedBy(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns customAttributeId as a raw pointer, under
                                            /// the same rules as Func_Get_CategoryId.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CustomAttributeId(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns deletedAt as a
                                            /// DatetimeAbsoluteDateTime__Internal handle, the same
                                            /// type Func_Get_CreatedAt returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns deletedBy as a raw pointer, under the same
                                            /// rules as Func_Get_CategoryId.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_DeletedBy(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// isActive comes back as the KotlinBoolean__Internal
                                            /// wrapper that the constructor takes, not as a
                                            /// marshalled one-byte bool of the kind Func_Equals
                                            /// returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// sortOrder crosses as a KotlinLong__Internal wrapper
                                            /// rather than a C# long, matching the type of the
                                            /// sortOrder parameter in the constructor and Copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_SortOrder(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the uid as an
                                            /// AssetCustomAttributeCategoryUid__Internal handle,
                                            /// which can be passed straight back as the first value
                                            /// of the constructor or Copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate AssetCustomAttributeCategoryUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns updatedAt as a
                                            /// DatetimeAbsoluteDateTime__Internal handle, the same
                                            /// type Func_Get_CreatedAt returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns updatedBy as a raw pointer, under the same
                                            /// rules as Func_Get_CategoryId.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_UpdatedBy(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// version crosses as a KotlinLong__Internal wrapper,
                                            /// the same type that the constructor and Copy accept.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_Version(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// The hash is a plain 32-bit int, which is the same
                                            /// size on both sides, so it needs no marshalling
                                            /// attribute.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the text as a raw pointer, like the string
                                            /// getters, so the marshaller neither copies nor frees
                                            /// it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes no arguments, so it can be called before any
                                            /// model handle exists. It returns a bare pointer
                                            /// rather than an object handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                        }
                        
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct GGAssetCustomAttributeFilterVTable
                                        {
                                            /// <summary>
                                            /// LayoutKind.Sequential lays out these thirteen
                                            /// pointer fields in declaration order, so that order
                                            /// is the contract with the native table. Inserting,
                                            /// removing or reordering one field shifts every later
                                            /// slot, and each property below would then call the
                                            /// wrong function.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Holds the serialization constructor, the one taking
                                            /// seen1 and a marker.
                                            /// </summary>
                                            private IntPtr gGAssetCustomAttributeFilterPtr;
                                            /// <summary>
                                            /// Holds the plain three-value constructor; the
                                            /// trailing underscore is all that separates it from
                                            /// the previous slot, so the two are easy to swap by
                                            /// mistake.
                                            /// </summary>
                                            private IntPtr gGAssetCustomAttributeFilter_Ptr;
                                            private IntPtr get_AttributePtr;
                                            private IntPtr get_SelectedValuesPtr;
                                            private IntPtr get_SingleSelectPtr;
                                            /// <summary>
                                            /// component1 to component3 have no property in this
                                            /// declaration but still take up space. copyPtr stays
                                            /// in the tenth slot only while all three remain.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr component3;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Six slots for the serializer table, in the order
                                                /// type, instance, descriptor, child serializers,
                                                /// deserialize, serialize. The same ordering rule as
                                                /// the outer table applies.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                private IntPtr instancePtr;
                                                private IntPtr get_DescriptorPtr;
                                                private IntPtr childSerializersPtr;
                                                private IntPtr deserializePtr;
                                                private IntPtr serializePtr;
                                                /// <summary>
                                                /// Each getter in this table follows the outer
                                                /// pattern: one pointer, converted on every read,
                                                /// throwing if that slot is zero.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The delegate takes no arguments and returns the
                                                /// serializer handle. Every other serializer delegate
                                                /// needs that handle as its thiz argument, so it has
                                                /// to be obtained first.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Yields the delegate that returns the serializer's
                                                /// descriptor handle.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Yields the delegate that returns the child
                                                /// serializers as a single array handle.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Yields the delegate that reads a filter from a
                                                /// decoder.
                                                /// </summary>
                                                public Func_Deserialize Deserialize
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Yields the delegate that writes a filter to an
                                                /// encoder.
                                                /// </summary>
                                                public Func_Serialize Serialize
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns a KotlinArray__Internal handle rather than
                                                /// a managed array, so the element serializers are
                                                /// reached through that handle, not indexed in C#.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAssetGoldenGateGGAssetCustomAttributeFilterSerializer__Internal thiz);
                                                
                                                /// <summary>
                                                /// Given the serializer handle and a
                                                /// kotlinx.serialization Decoder handle, returns a
                                                /// new filter handle built from what the decoder
                                                /// yields.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal Func_Deserialize(ModelsAssetGoldenGateGGAssetCustomAttributeFilterSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                
                                                /// <summary>
                                                /// Returns a SerialDescriptor handle for the filter's
                                                /// serialized shape.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAssetGoldenGateGGAssetCustomAttributeFilterSerializer__Internal thiz);
                                                
                                                /// <summary>
                                                /// Parameterless, which is why it can supply the
                                                /// first thiz for the rest of this table.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeFilterSerializer__Internal Func_Instance();
                                                
                                                /// <summary>
                                                /// Returns void, so the only effect of a call is what
                                                /// it writes through the encoder handle; value must
                                                /// be a filter handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsAssetGoldenGateGGAssetCustomAttributeFilterSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal value);
                                                
                                                /// <summary>
                                                /// Same parameterless type-pointer accessor as in the
                                                /// outer tables.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();

                                            }
                        
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Three slots for the companion table: type,
                                                /// instance and serializer, in that order.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                private IntPtr instancePtr;
                                                private IntPtr serializerPtr;
                                                /// <summary>
                                                /// Same getter pattern as the serializer table,
                                                /// applied to the companion's slots.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Yields the parameterless delegate that returns the
                                                /// companion handle.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Yields the delegate that takes the companion
                                                /// handle from Instance and returns the filter's
                                                /// serializer.
                                                /// </summary>
                                                public Func_Serializer Serializer
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns the companion handle that Func_Serializer
                                                /// requires as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal Func_Instance();
                                                
                                                /// <summary>
                                                /// Returns the serializer typed as a general
                                                /// KSerializer handle, not as the filter-specific
                                                /// serializer handle that SerializerVTable.Instance
                                                /// returns.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal thiz);
                                                
                                                /// <summary>
                                                /// Same parameterless type-pointer accessor as in the
                                                /// other tables.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();

                                            }
                        
                                            /// <summary>
                                            /// serializer and companion are embedded by value, not
                                            /// by pointer. With sequential layout, their slots
                                            /// follow the thirteen outer pointers directly: six
                                            /// serializer slots, then three companion slots.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            public CompanionVTable companion;
                                            /// <summary>
                                            /// Converts typePtr into its delegate on each read,
                                            /// like every other getter here.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields the serialization constructor, which is
                                            /// normally reached from deserialization rather than
                                            /// called by hand.
                                            /// </summary>
                                            public Func_GGAssetCustomAttributeFilter GGAssetCustomAttributeFilter
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetCustomAttributeFilter>(gGAssetCustomAttributeFilterPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields the plain constructor, which takes an
                                            /// attribute, a set of selected values and the
                                            /// single-select flag.
                                            /// </summary>
                                            public Func_GGAssetCustomAttributeFilter_ GGAssetCustomAttributeFilter_
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetCustomAttributeFilter_>(gGAssetCustomAttributeFilter_Ptr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields the getter for the attribute model handle.
                                            /// </summary>
                                            public Func_Get_Attribute Get_Attribute
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Attribute>(get_AttributePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields the getter for the set of selected values.
                                            /// </summary>
                                            public Func_Get_SelectedValues Get_SelectedValues
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SelectedValues>(get_SelectedValuesPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields the getter for the single-select flag.
                                            /// </summary>
                                            public Func_Get_SingleSelect Get_SingleSelect
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SingleSelect>(get_SingleSelectPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields Copy; copyPtr is the tenth slot, so this
                                            /// breaks if any earlier field moves.
                                            /// </summary>
                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts equalsPtr for the filter table, the same
                                            /// way the category model's getter does for its table.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts hashCodePtr for the filter table.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Converts toStringPtr for the filter table; the text
                                            /// still comes back as a raw pointer.
                                            /// </summary>
                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a new filter handle built from attribute,
                                            /// selectedValues and singleSelect, with thiz passed
                                            /// alongside. selectedValues must be a
                                            /// KotlinCollectionsHashSet__Internal handle, and
                                            /// singleSelect crosses as one byte, 0 or 1.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal Func_Copy(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal attribute, KotlinCollectionsHashSet__Internal selectedValues, [MarshalAs(UnmanagedType.U1)] bool singleSelect);
                                            
                                            /// <summary>
                                            /// Marshalled as one byte for the same reason as the
                                            /// category model's Func_Equals; other may be any
                                            /// native object handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// In kotlinx.serialization's generated constructors,
                                            /// seen1 is a bitmask of which properties were present
                                            /// in the decoded input, and the marker argument only
                                            /// sets this overload apart from the plain one. For
                                            /// example, with all three properties present, the low
                                            /// three bits are set and the mask is 7.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal Func_GGAssetCustomAttributeFilter(int seen1, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal attribute, KotlinCollectionsHashSet__Internal selectedValues, [MarshalAs(UnmanagedType.U1)] bool singleSelect, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                            
                                            /// <summary>
                                            /// Plain constructor; unlike the overload above, it
                                            /// takes no bitmask or marker, so every value has to be
                                            /// supplied.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal Func_GGAssetCustomAttributeFilter_(ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal attribute, KotlinCollectionsHashSet__Internal selectedValues, [MarshalAs(UnmanagedType.U1)] bool singleSelect);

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
