/*
 * Describes the native function tables for a manifest model, its nested assets model, and their
 * serializer and companion objects as structs of raw function pointers, and turns each slot into a
 * callable cdecl delegate on demand. Each table is read as a whole from native memory, so the
 * declared order of its private IntPtr fields is its layout. The properties only wrap a slot with
 * Marshal.GetDelegateForFunctionPointer and keep no other state. Callers get an object handle, for
 * example from an Instance or constructor slot, and pass it as the thiz argument to the member
 * slots. Strings go in as UTF-8, and the fragments getter returns a raw pointer.
 */
using System.Runtime.InteropServices;



namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {

        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ViewablesNamespace {
                                internal partial struct ModelsNamespace {
                                    internal partial struct OTGModelJsonVTable {
                                        internal partial struct ManifestVTable {
                                            /// <summary>
                                            /// Calls GetDelegateForFunctionPointer on every read
                                            /// rather than caching, so a caller that invokes the
                                            /// slot often can keep the delegate it gets. A slot
                                            /// holding IntPtr.Zero makes that call throw
                                            /// ArgumentNullException here, before any native code
                                            /// runs.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Slot table for the manifest serializer object. Its
                                            /// six pointers are matched to native memory purely by
                                            /// position, so adding, removing or reordering a field
                                            /// shifts every slot after it.
                                            /// </summary>
                                            internal struct SerializerVTable {
                                                private System.IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>
                                                /// Instance takes no arguments and returns a
                                                /// serializer handle of the same type that the other
                                                /// delegates in this table take as thiz, so it is the
                                                /// usual first call.
                                                /// </summary>
                                                private System.IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                private System.IntPtr get_DescriptorPtr;
                                                /// <summary>
                                                /// Returns the descriptor for the given serializer
                                                /// handle, as a kotlinx.serialization
                                                /// SerialDescriptor handle.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                private System.IntPtr childSerializersPtr;
                                                /// <summary>
                                                /// Returns the child serializers wrapped in a single
                                                /// KotlinArray handle rather than as a managed array.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                private System.IntPtr deserializePtr;
                                                /// <summary>
                                                /// Reads one manifest from the supplied decoder
                                                /// handle and returns it as a new manifest handle.
                                                /// </summary>
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                private System.IntPtr serializePtr;
                                                /// <summary>
                                                /// Writes the given manifest handle through the
                                                /// encoder handle and returns nothing, so output is
                                                /// reached only through the encoder.
                                                /// </summary>
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                /// <summary>
                                                /// Every delegate type in these tables is declared
                                                /// Cdecl, which must match the calling convention of
                                                /// the native functions the slots point to.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOTGModelJsonManifestSerializer__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifest__Internal Func_Deserialize(ViewablesModelsOTGModelJsonManifestSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOTGModelJsonManifestSerializer__Internal thiz);

                                                /// <summary>
                                                /// Takes no thiz, unlike the member slots, because it
                                                /// is the call that supplies the handle those slots
                                                /// need.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestSerializer__Internal Func_Instance();

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ViewablesModelsOTGModelJsonManifestSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOTGModelJsonManifest__Internal value);

                                                /// <summary>
                                                /// Returns the type value as an untyped IntPtr with
                                                /// no marshaling applied.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();
                                            }

                                            internal partial struct AssetsVTable {
                                                /// <summary>
                                                /// The assets table repeats the layout rule: slots
                                                /// start with typePtr and are read in declaration
                                                /// order down to the embedded companion table.
                                                /// </summary>
                                                private System.IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private System.IntPtr assetsPtr;
                                                /// <summary>
                                                /// Assets takes an extra leading int and a trailing
                                                /// constructor-marker handle; those two parameters
                                                /// are what separate it from Assets_.
                                                /// </summary>
                                                public Func_Assets Assets => Marshal.GetDelegateForFunctionPointer<Func_Assets>(assetsPtr);

                                                private System.IntPtr assets_Ptr;
                                                /// <summary>
                                                /// Assets_ builds an assets handle from the five
                                                /// strings alone.
                                                /// </summary>
                                                public Func_Assets_ Assets_ => Marshal.GetDelegateForFunctionPointer<Func_Assets_>(assets_Ptr);

                                                private System.IntPtr get_FragmentsPtr;
                                                /// <summary>
                                                /// Unlike the other string values, fragments comes
                                                /// back through a delegate typed to return IntPtr
                                                /// rather than a marshaled string.
                                                /// </summary>
                                                public Func_Get_Fragments Get_Fragments => Marshal.GetDelegateForFunctionPointer<Func_Get_Fragments>(get_FragmentsPtr);

                                                private System.IntPtr get_FragmentsExtraPtr;
                                                public Func_Get_FragmentsExtra Get_FragmentsExtra => Marshal.GetDelegateForFunctionPointer<Func_Get_FragmentsExtra>(get_FragmentsExtraPtr);

                                                private System.IntPtr get_GeometryHashListPtr;
                                                /// <summary>
                                                /// The getter slots run geometry before materials,
                                                /// the opposite of the parameter order in Assets,
                                                /// Assets_ and Copy.
                                                /// </summary>
                                                public Func_Get_GeometryHashList Get_GeometryHashList => Marshal.GetDelegateForFunctionPointer<Func_Get_GeometryHashList>(get_GeometryHashListPtr);

                                                private System.IntPtr get_MaterialsHashListPtr;
                                                public Func_Get_MaterialsHashList Get_MaterialsHashList => Marshal.GetDelegateForFunctionPointer<Func_Get_MaterialsHashList>(get_MaterialsHashListPtr);

                                                private System.IntPtr get_TextureManifestPtr;
                                                public Func_Get_TextureManifest Get_TextureManifest => Marshal.GetDelegateForFunctionPointer<Func_Get_TextureManifest>(get_TextureManifestPtr);

                                                /// <summary>
                                                /// These five component slots have no delegate
                                                /// property, but they still take up space so that
                                                /// copyPtr and every slot after it land at the right
                                                /// offset. Removing any of them would misalign the
                                                /// rest of the table.
                                                /// </summary>
                                                private System.IntPtr component1;
                                                private System.IntPtr component2;
                                                private System.IntPtr component3;
                                                private System.IntPtr component4;
                                                private System.IntPtr component5;
                                                private System.IntPtr copyPtr;
                                                /// <summary>
                                                /// Copy needs the source handle plus all five
                                                /// strings, because this delegate offers no way to
                                                /// leave a field at its current value.
                                                /// </summary>
                                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                                private System.IntPtr equalsPtr;
                                                /// <summary>
                                                /// KotlinEquals accepts any object handle as other,
                                                /// not only another assets handle.
                                                /// </summary>
                                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                                private System.IntPtr hashCodePtr;
                                                /// <summary>
                                                /// KotlinHashCode is exposed under a prefixed name so
                                                /// it does not collide with the managed GetHashCode.
                                                /// </summary>
                                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                                private System.IntPtr toStringPtr;
                                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                                /// <summary>
                                                /// Embedded by value, not by pointer, so its six
                                                /// slots follow toStringPtr directly in the same
                                                /// block of memory, and the companion's three slots
                                                /// follow those.
                                                /// </summary>
                                                public SerializerVTable serializer;

                                                /// <summary>
                                                /// Has the same slot order as the manifest serializer
                                                /// table, but its delegates are typed for the assets
                                                /// model and its serializer. Mixing handles between
                                                /// the two would pass the wrong object to native
                                                /// code.
                                                /// </summary>
                                                internal struct SerializerVTable {
                                                    private System.IntPtr typePtr;
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                    private System.IntPtr instancePtr;
                                                    /// <summary>
                                                    /// Returns the assets serializer handle expected as
                                                    /// thiz by Get_Descriptor, ChildSerializers,
                                                    /// Deserialize and Serialize below.
                                                    /// </summary>
                                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                    private System.IntPtr get_DescriptorPtr;
                                                    public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                    private System.IntPtr childSerializersPtr;
                                                    public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                    private System.IntPtr deserializePtr;
                                                    /// <summary>
                                                    /// Decodes one assets value from the decoder handle
                                                    /// into a new assets handle.
                                                    /// </summary>
                                                    public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                    private System.IntPtr serializePtr;
                                                    /// <summary>
                                                    /// Encodes the supplied assets handle through the
                                                    /// encoder handle.
                                                    /// </summary>
                                                    public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOTGModelJsonManifestAssetsSerializer__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ViewablesModelsOTGModelJsonManifestAssets__Internal Func_Deserialize(ViewablesModelsOTGModelJsonManifestAssetsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOTGModelJsonManifestAssetsSerializer__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ViewablesModelsOTGModelJsonManifestAssetsSerializer__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(ViewablesModelsOTGModelJsonManifestAssetsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOTGModelJsonManifestAssets__Internal value);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                }

                                                /// <summary>
                                                /// Companion slots come last in the assets table.
                                                /// Their position depends on the full serializer
                                                /// table above being embedded unchanged.
                                                /// </summary>
                                                public CompanionVTable companion;

                                                /// <summary>
                                                /// Three-slot table for the assets companion object:
                                                /// type, instance and serializer lookup.
                                                /// </summary>
                                                internal struct CompanionVTable {
                                                    private System.IntPtr typePtr;
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                    private System.IntPtr instancePtr;
                                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                    private System.IntPtr serializerPtr;
                                                    /// <summary>
                                                    /// Takes the companion handle from Instance and
                                                    /// returns a general KSerializer handle rather than
                                                    /// the assets-specific serializer type.
                                                    /// </summary>
                                                    public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ViewablesModelsOTGModelJsonManifestAssetsCompanion__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOTGModelJsonManifestAssetsCompanion__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                }

                                                /// <summary>
                                                /// Arguments are bound by position. A caller must
                                                /// pass materialsHashList before geometryHashList
                                                /// here, even though the getters list geometry first,
                                                /// or the two values end up swapped.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestAssets__Internal Func_Assets(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)]string fragments, [MarshalAs(UnmanagedType.LPUTF8Str)]string fragmentsExtra, [MarshalAs(UnmanagedType.LPUTF8Str)]string materialsHashList, [MarshalAs(UnmanagedType.LPUTF8Str)]string geometryHashList, [MarshalAs(UnmanagedType.LPUTF8Str)]string textureManifest, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                /// <summary>
                                                /// Uses the same five-string order as Assets, without
                                                /// the leading int and the marker handle. Each
                                                /// managed string is sent as a null-terminated UTF-8
                                                /// buffer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestAssets__Internal Func_Assets_([MarshalAs(UnmanagedType.LPUTF8Str)]string fragments, [MarshalAs(UnmanagedType.LPUTF8Str)]string fragmentsExtra, [MarshalAs(UnmanagedType.LPUTF8Str)]string materialsHashList, [MarshalAs(UnmanagedType.LPUTF8Str)]string geometryHashList, [MarshalAs(UnmanagedType.LPUTF8Str)]string textureManifest);

                                                /// <summary>
                                                /// The thiz handle comes first, followed by the five
                                                /// strings in the same order as the constructors.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestAssets__Internal Func_Copy(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string fragments, [MarshalAs(UnmanagedType.LPUTF8Str)]string fragmentsExtra, [MarshalAs(UnmanagedType.LPUTF8Str)]string materialsHashList, [MarshalAs(UnmanagedType.LPUTF8Str)]string geometryHashList, [MarshalAs(UnmanagedType.LPUTF8Str)]string textureManifest);

                                                /// <summary>
                                                /// The native result is read as a single byte and
                                                /// marshaled to bool, so any nonzero byte becomes
                                                /// true.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz, KotlinAny__Internal other);

                                                /// <summary>
                                                /// The caller receives a native pointer and must read
                                                /// the text from it, for example with
                                                /// Marshal.PtrToStringUTF8. A zero pointer yields
                                                /// null from that call.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Get_Fragments(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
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
