/*
 * Declares the managed signatures for calling one exported native model type and its serializer
 * and companion through raw function pointers. Every delegate is marked Cdecl and describes one
 * entry point. Model and serializer handles cross the boundary as the __Internal structs. Strings
 * go in as UTF-8 and several come back as bare nint, and booleans travel as one byte. The vtable
 * structs keep their pointers as private nint fields and turn one into a callable delegate each
 * time its property is read. The serializer entries follow the kotlinx.serialization shape (child
 * serializers, descriptor, decode, encode), and the companion table hands out a serializer handle
 * that those entries take as thiz.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    
    
    internal partial struct GalbeVanExportedSymbols__Internal {
        
        internal partial struct KotlinNamespace {
            
            internal partial struct RootNamespace {
                
                internal partial struct ComNamespace {
                    
                    internal partial struct DordetorNamespace {
                        
                        internal partial struct GalbevanNamespace {
                            
                            internal partial struct ModelsNamespace {
                                
                                internal partial struct IssuesNamespace {
                                    
                                    internal partial struct CustomFieldsNamespace {
                                        /// <summary>
                                        /// \ingroup Symbols
                                        /// </summary>
                                        internal partial struct GGIssueCustomFieldModelVTable {
                                            /// \ingroup Symbols
                                            internal partial struct SerializerVTable {
                                                /// <summary>
                                                /// Takes no receiver and returns a serializer handle;
                                                /// that handle is what the remaining serializer
                                                /// entries expect as their thiz argument.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldModelSerializer__Internal Func_Instance();
                                                
                                                /// <summary>
                                                /// Returns the type handle as a bare nint rather than
                                                /// a typed struct, so any use of it is up to the
                                                /// caller.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                                
                                                /// <summary>
                                                /// Returns a Kotlin array handle holding the
                                                /// serializers for the model's properties, as
                                                /// kotlinx.serialization uses when it builds nested
                                                /// structures.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesCustomFieldsGGIssueCustomFieldModelSerializer__Internal thiz);
                                                
                                                /// <summary>
                                                /// Yields the descriptor handle that a Decoder or
                                                /// Encoder walks when reading or writing the model's
                                                /// fields.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesCustomFieldsGGIssueCustomFieldModelSerializer__Internal thiz);
                                                
                                                /// <summary>
                                                /// Reads one model from the given decoder handle and
                                                /// returns a new model handle; the decoder must
                                                /// already be positioned on the model's data.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal Func_Deserialize(ModelsIssuesCustomFieldsGGIssueCustomFieldModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                
                                                /// <summary>
                                                /// Writes value through the encoder handle and
                                                /// returns nothing, so any failure shows up only as
                                                /// an error on the native side.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsIssuesCustomFieldsGGIssueCustomFieldModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal value);
                                                
                                                /// <summary>
                                                /// Each read converts the stored pointer into a fresh
                                                /// delegate via
                                                /// Marshal.GetDelegateForFunctionPointer, so callers
                                                /// that call it repeatedly can keep the delegate
                                                /// instead of reading the property again.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor {
                                                    get {
                                                        // If get_DescriptorPtr is zero,
                                                        // GetDelegateForFunctionPointer throws
                                                        // ArgumentNullException rather than returning a
                                                        // delegate.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);
                                                    }
                                                }
                                                
                                                /// <summary>
                                                /// Same conversion pattern as Get_Descriptor, applied
                                                /// to the child serializers slot.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);
                                                    }
                                                }
                                                
                                                /// <summary>
                                                /// The delegate returned here must be invoked with a
                                                /// serializer handle first and a decoder second,
                                                /// matching Func_Deserialize.
                                                /// </summary>
                                                public Func_Deserialize Deserialize {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
                                                    }
                                                }
                                                
                                                /// <summary>
                                                /// Serialize needs three handles in order:
                                                /// serializer, encoder, then the model value to
                                                /// write.
                                                /// </summary>
                                                public Func_Serialize Serialize {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);
                                                    }
                                                }
                                            }
                                            
                                            /// \ingroup Symbols
                                            internal struct CompanionVTable {
                                                /// <summary>
                                                /// Returns the companion handle with no receiver;
                                                /// pass it as thiz to Serializer to obtain the
                                                /// model's KSerializer handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal Func_Instance();
                                                
                                                /// <summary>
                                                /// Same nint-returning type entry as the serializer
                                                /// table, here for the companion object.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                                
                                                /// <summary>
                                                /// Returns a KSerializer handle for the model, giving
                                                /// a second route to a serializer besides
                                                /// SerializerVTable.Func_Instance.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesCustomFieldsGGIssueCustomFieldModelCompanion__Internal thiz);
                                                
                                                /// <summary>
                                                /// Fields use C#'s default sequential struct layout,
                                                /// so typePtr, instancePtr and serializerPtr must
                                                /// keep this order for each to read the right
                                                /// pointer-sized slot.
                                                /// </summary>
                                                private nint typePtr;
                                                
                                                /// <summary>
                                                /// Second slot; on a 64-bit process it sits at offset
                                                /// 8, on 32-bit at offset 4.
                                                /// </summary>
                                                private nint instancePtr;
                                                
                                                /// <summary>
                                                /// Third slot; a zero here makes the Serializer
                                                /// property throw on read.
                                                /// </summary>
                                                private nint serializerPtr;
                                                
                                                /// <summary>
                                                /// Converts typePtr on every read; no pointer is
                                                /// cached as a delegate.
                                                /// </summary>
                                                public Func_Type Type {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                    }
                                                }
                                                
                                                /// <summary>
                                                /// Invoke the returned delegate with no arguments to
                                                /// get the companion handle needed by Serializer.
                                                /// </summary>
                                                public Func_Instance Instance {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                    }
                                                }
                                                
                                                /// <summary>
                                                /// The returned delegate expects the companion handle
                                                /// from Instance as its only argument.
                                                /// </summary>
                                                public Func_Serializer Serializer {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);
                                                    }
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Builds a model from thiz plus all four property
                                            /// values; each value must be passed explicitly, and
                                            /// the two strings go across as null-terminated UTF-8.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal Func_Copy(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz, GGIssueCustomFieldDefinitionUid__Internal fieldDefinitionUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                            
                                            /// <summary>
                                            /// The bool result is marshaled as a single byte, and
                                            /// other is any Kotlin object handle, so models can be
                                            /// compared with values of other types.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Constructor used during deserialization: seen1 is a
                                            /// kotlinx.serialization bit mask with one bit per
                                            /// property in declaration order, so if all four
                                            /// properties were read, bits 0 to 3 are set and seen1
                                            /// is 15.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal Func_GGIssueCustomFieldModel(int seen1, GGIssueCustomFieldDefinitionUid__Internal fieldDefinitionUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                            
                                            /// <summary>
                                            /// Plain constructor taking the four properties in the
                                            /// same order as Copy, without the seen mask or marker.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal Func_GGIssueCustomFieldModel_(GGIssueCustomFieldDefinitionUid__Internal fieldDefinitionUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                            
                                            /// <summary>
                                            /// Returns the definition uid as its own handle struct
                                            /// rather than a string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueCustomFieldDefinitionUid__Internal Func_Get_FieldDefinitionUid(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the title as a raw pointer, not a marshaled
                                            /// string, so the caller must turn it into a managed
                                            /// string itself.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_Title(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the data type as a handle struct, matching
                                            /// the type parameter taken by Copy and the
                                            /// constructors.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get_Type(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Like the title getter, the value comes back as nint
                                            /// and needs manual conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_Value(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Native hash of the model handle, separate from any
                                            /// managed GetHashCode on the struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// String form returned as a raw pointer, so it needs
                                            /// the same manual conversion as Get_Title and
                                            /// Get_Value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Type entry for the model itself, with no receiver
                                            /// and a bare nint result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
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
