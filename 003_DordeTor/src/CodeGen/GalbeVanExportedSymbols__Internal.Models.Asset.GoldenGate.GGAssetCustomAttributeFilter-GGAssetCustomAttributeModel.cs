/*
 * Lets managed code call functions in a native library through tables of function pointers for an
 * attribute filter and an attribute model. The filter table only declares Cdecl delegate
 * signatures. The model table stores raw pointers in the same order as the native table and wraps
 * each pointer into a callable delegate when its property is read. The model's serializer and
 * companion tables are embedded by value after its own pointers, so the whole struct mirrors one
 * contiguous native block. Instance entries take an opaque __Internal handle as their first
 * argument, thiz, and return handles rather than .NET objects.
 */
using System;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using CodeGen;
#pragma warning disable 1591




namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct AssetNamespace {
                                    internal partial struct GoldenGateNamespace {
                                        internal partial struct GGAssetCustomAttributeFilterVTable {
                                            /// <summary>
                                            /// Takes the filter handle as thiz and returns a model
                                            /// handle. Cdecl means the caller removes the arguments
                                            /// from the stack, so the native function must use the
                                            /// same convention or the stack is left unbalanced
                                            /// after each call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal Func_Get_Attribute(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz);
                                            /// <summary>
                                            /// Returns an opaque hash-set handle rather than a
                                            /// managed collection. The caller gets a handle and no
                                            /// .NET elements, so the set's contents are reached
                                            /// only through calls on that handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsHashSet__Internal Func_Get_SelectedValues(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz);
                                            /// <summary>
                                            /// The return attribute marshals the result as a single
                                            /// byte: zero is false and any other value is true.
                                            /// Without it, the default four-byte bool marshaling
                                            /// would also read three bytes the native function
                                            /// never set, which could turn a false into true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_SingleSelect(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz);
                                            /// <summary>
                                            /// An int is blittable, so the native hash value comes
                                            /// back unchanged with no conversion step.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz);
                                            /// <summary>
                                            /// The text comes back as a raw pointer, not a string.
                                            /// The caller has to read the characters from that
                                            /// pointer, and this signature says nothing about who
                                            /// releases the memory afterwards.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal thiz);
                                            /// <summary>
                                            /// Unlike the entries above, this one has no thiz
                                            /// parameter. It is called once per table rather than
                                            /// per instance, and returns an IntPtr handle that
                                            /// identifies the type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        internal partial struct GGAssetCustomAttributeModelVTable {
                                            /// <summary>
                                            /// Field order is the binary layout. A C# struct
                                            /// without StructLayout is sequential, so each IntPtr
                                            /// sits at its index times IntPtr.Size: with 8-byte
                                            /// pointers, typePtr is at offset 0 and
                                            /// get_CreatedAtPtr at 3 times 8, which is 24.
                                            /// Inserting, removing or reordering any field shifts
                                            /// every later slot, and the properties then call the
                                            /// wrong native function.
                                            /// </summary>
                                            IntPtr typePtr;
                                            /// <summary>
                                            /// This slot and the next one are separate entries with
                                            /// separate delegate types. The trailing underscore is
                                            /// all that tells them apart, so each must stay paired
                                            /// with its own property.
                                            /// </summary>
                                            IntPtr gGAssetCustomAttributeModelPtr;
                                            IntPtr gGAssetCustomAttributeModel_Ptr;
                                            /// <summary>
                                            /// The eighteen getter slots run in alphabetical order,
                                            /// CreatedAt through Version. With 8-byte pointers they
                                            /// occupy offsets 24 through 160.
                                            /// </summary>
                                            IntPtr get_CreatedAtPtr;
                                            IntPtr get_CreatedByPtr;
                                            IntPtr get_DataTypePtr;
                                            IntPtr get_DefaultValuePtr;
                                            IntPtr get_DeletedAtPtr;
                                            IntPtr get_DeletedByPtr;
                                            IntPtr get_DescriptionPtr;
                                            IntPtr get_DisplayNamePtr;
                                            IntPtr get_EnumValuesPtr;
                                            IntPtr get_IsRequiredPtr;
                                            IntPtr get_MaxLengthOnIngressPtr;
                                            IntPtr get_NamePtr;
                                            IntPtr get_SortOrderPtr;
                                            IntPtr get_UidPtr;
                                            IntPtr get_UpdatedAtPtr;
                                            IntPtr get_UpdatedByPtr;
                                            IntPtr get_ValuesPtr;
                                            IntPtr get_VersionPtr;
                                            /// <summary>
                                            /// The component slots are in string order (1, 10 to
                                            /// 18, then 2 to 9), not numeric order, and must stay
                                            /// that way. With 8-byte pointers component1 is at 168
                                            /// and component9 is last at 304. They have no
                                            /// properties here, but they still take space, so
                                            /// copyPtr and the fields after it land at the native
                                            /// offsets.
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
                                            IntPtr component2;
                                            IntPtr component3;
                                            IntPtr component4;
                                            IntPtr component5;
                                            IntPtr component6;
                                            IntPtr component7;
                                            IntPtr component8;
                                            IntPtr component9;
                                            /// <summary>
                                            /// Copy, equals, hash code and toString occupy offsets
                                            /// 312 through 336 with 8-byte pointers. The last
                                            /// pointer slot therefore ends at 344.
                                            /// </summary>
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            /// <summary>
                                            /// The serializer table is stored inline by value, not
                                            /// as a pointer to a separate table. Its six slots
                                            /// follow directly at offset 344, ending at 392 with
                                            /// 8-byte pointers.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            /// <summary>
                                            /// The companion table's three slots come last, from
                                            /// 392 to 416 with 8-byte pointers. Changing the size
                                            /// of either nested table moves this one.
                                            /// </summary>
                                            public CompanionVTable companion;
                                            public Func_Type Type {
                                                get {
                                                    // Each read builds a delegate from the stored
                                                    // pointer. Marshal.GetDelegateForFunctionPointer
                                                    // throws ArgumentNullException when the pointer is
                                                    // IntPtr.Zero, so an unfilled slot fails here, when
                                                    // the property is read, rather than during the
                                                    // native call.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Every read of a property like this one repeats the
                                            /// pointer-to-delegate lookup. A caller that invokes
                                            /// one entry many times can keep the returned delegate
                                            /// instead of reading the property inside a loop.
                                            /// </summary>
                                            public Func_GGAssetCustomAttributeModel GGAssetCustomAttributeModel {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetCustomAttributeModel>(gGAssetCustomAttributeModelPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reads the underscore slot,
                                            /// gGAssetCustomAttributeModel_Ptr. Swapping this
                                            /// property with the one above would invoke the other
                                            /// native entry with arguments meant for its sibling.
                                            /// </summary>
                                            public Func_GGAssetCustomAttributeModel_ GGAssetCustomAttributeModel_ {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetCustomAttributeModel_>(gGAssetCustomAttributeModel_Ptr);
                                                }
                                            }
                                            /// <summary>
                                            /// The getter properties map one to one onto the getter
                                            /// slots, in the same alphabetical order as the fields.
                                            /// </summary>
                                            public Func_Get_CreatedAt Get_CreatedAt {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                                }
                                            }
                                            public Func_Get_CreatedBy Get_CreatedBy {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                                }
                                            }
                                            public Func_Get_DataType Get_DataType {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DataType>(get_DataTypePtr);
                                                }
                                            }
                                            public Func_Get_DefaultValue Get_DefaultValue {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultValue>(get_DefaultValuePtr);
                                                }
                                            }
                                            public Func_Get_DeletedAt Get_DeletedAt {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(get_DeletedAtPtr);
                                                }
                                            }
                                            public Func_Get_DeletedBy Get_DeletedBy {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedBy>(get_DeletedByPtr);
                                                }
                                            }
                                            public Func_Get_Description Get_Description {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                                }
                                            }
                                            public Func_Get_DisplayName Get_DisplayName {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayName>(get_DisplayNamePtr);
                                                }
                                            }
                                            public Func_Get_EnumValues Get_EnumValues {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_EnumValues>(get_EnumValuesPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// The delegate's signature, not this property, decides
                                            /// how the native result is marshaled. This getter is
                                            /// affected just as the filter's single-select entry is
                                            /// if its bool width is wrong.
                                            /// </summary>
                                            public Func_Get_IsRequired Get_IsRequired {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_IsRequired>(get_IsRequiredPtr);
                                                }
                                            }
                                            public Func_Get_MaxLengthOnIngress Get_MaxLengthOnIngress {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_MaxLengthOnIngress>(get_MaxLengthOnIngressPtr);
                                                }
                                            }
                                            public Func_Get_Name Get_Name {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                                }
                                            }
                                            public Func_Get_SortOrder Get_SortOrder {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SortOrder>(get_SortOrderPtr);
                                                }
                                            }
                                            public Func_Get_Uid Get_Uid {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }
                                            public Func_Get_UpdatedAt Get_UpdatedAt {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                                }
                                            }
                                            public Func_Get_UpdatedBy Get_UpdatedBy {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                                }
                                            }
                                            public Func_Get_Values Get_Values {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Values>(get_ValuesPtr);
                                                }
                                            }
                                            public Func_Get_Version Get_Version {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Resolves the copyPtr slot that follows the component
                                            /// slots. Moving the component fields would make this
                                            /// read a component pointer instead.
                                            /// </summary>
                                            public Func_Copy Copy {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Naming it KotlinEquals, not Equals, keeps the
                                            /// property from hiding the Equals method every struct
                                            /// inherits. KotlinHashCode and KotlinToString likewise
                                            /// stay apart from GetHashCode and ToString.
                                            /// </summary>
                                            public Func_Equals KotlinEquals {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reads hashCodePtr, the slot right after equalsPtr.
                                            /// These two must stay adjacent in the same order as
                                            /// the native table.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Resolves the final pointer slot before the embedded
                                            /// serializer table. With 8-byte pointers it sits at
                                            /// offset 336.
                                            /// </summary>
                                            public Func_ToString KotlinToString {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// This struct is not partial, so every member it has
                                            /// appears in this block. Its six slots, in order, are
                                            /// type, instance, descriptor, child serializers,
                                            /// deserialize and serialize, and they must match the
                                            /// native table.
                                            /// </summary>
                                            internal struct SerializerVTable {
                                                IntPtr typePtr;
                                                IntPtr instancePtr;
                                                IntPtr get_DescriptorPtr;
                                                IntPtr childSerializersPtr;
                                                IntPtr deserializePtr;
                                                IntPtr serializePtr;
                                                /// <summary>
                                                /// Within this struct, Func_Type resolves to the
                                                /// nested receiver-less delegate declared below. It
                                                /// returns an IntPtr handle for the serializer's
                                                /// type.
                                                /// </summary>
                                                public Func_Type Type {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Instance takes no arguments and returns the
                                                /// serializer handle. Descriptor, ChildSerializers,
                                                /// Deserialize and Serialize all need that handle as
                                                /// thiz, so obtain it before calling them.
                                                /// </summary>
                                                public Func_Instance Instance {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Returns a descriptor handle for the serialized
                                                /// form. Like every result in this table, it is
                                                /// opaque and is used only through further native
                                                /// calls.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Returns an opaque array handle, not a .NET array,
                                                /// so its length and elements cannot be read directly
                                                /// from this side.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Reads the decoder's input and returns a new model
                                                /// handle. Any failure in the native function
                                                /// surfaces only in the form that function gives it.
                                                /// </summary>
                                                public Func_Deserialize Deserialize {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Returns nothing: the model's data goes out through
                                                /// the encoder handle passed in.
                                                /// </summary>
                                                public Func_Serialize Serialize {
                                                    get {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The serializer handle comes first, matching the
                                                /// thiz convention of the model entries.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAssetGoldenGateGGAssetCustomAttributeModelSerializer__Internal thiz);
                                                /// <summary>
                                                /// Takes the serializer and a decoder handle and
                                                /// yields a model handle. That model handle is the
                                                /// same kind Serialize takes as its value argument,
                                                /// so the two entries complement each other.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal Func_Deserialize(ModelsAssetGoldenGateGGAssetCustomAttributeModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// Takes only the serializer handle and returns a
                                                /// descriptor handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAssetGoldenGateGGAssetCustomAttributeModelSerializer__Internal thiz);
                                                /// <summary>
                                                /// Has no parameters because it supplies the handle
                                                /// the other serializer entries require.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetCustomAttributeModelSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Its three arguments must be passed in this order:
                                                /// serializer, encoder, then the model value. Cdecl
                                                /// pushes them to match the native parameter list, so
                                                /// a different order hands each parameter the wrong
                                                /// handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsAssetGoldenGateGGAssetCustomAttributeModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal value);
                                                /// <summary>
                                                /// Declared here so that Type inside this struct
                                                /// binds to a delegate with no receiver.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            internal partial struct CompanionVTable {
                                                /// <summary>
                                                /// Three slots: type, then instance, then serializer.
                                                /// They fill the last 24 bytes of the model table
                                                /// with 8-byte pointers, and their order must follow
                                                /// the native table.
                                                /// </summary>
                                                IntPtr typePtr;
                                                IntPtr instancePtr;
                                                IntPtr serializerPtr;
                                                public Func_Type Type {
                                                    get {
                                                        // Builds the companion's type delegate from typePtr
                                                        // on each read. It throws if that slot is
                                                        // IntPtr.Zero, just as the model's properties do.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
