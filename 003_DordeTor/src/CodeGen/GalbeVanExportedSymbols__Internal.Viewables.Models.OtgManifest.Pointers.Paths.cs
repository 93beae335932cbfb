/*
 * Describes tables of unmanaged function pointers for a paths record and a property-database
 * manifest with its assets, plus their serializer and companion objects, as nested value types
 * whose fields hold raw pointers. Each pointer field is paired with a property that turns it into
 * a typed delegate through Marshal.GetDelegateForFunctionPointer. The delegate types declared
 * beside them fix the Cdecl signature and how strings and booleans cross the boundary. The structs
 * use the default sequential layout and embed child tables by value, so field order sets every
 * pointer's offset, and adding, removing or reordering a field moves every later pointer. Callers
 * take a delegate from a table and pass the receiver back in as its thiz argument.
 */
#pragma warning disable 1591

namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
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
                                        internal partial struct PathsVTable
                                        {
                                            internal partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Signature of the child-serializer lookup. It takes
                                                /// only the serializer receiver and returns an array
                                                /// value in its internal form. The delegate is Cdecl
                                                /// so the runtime uses the caller-cleans-stack
                                                /// convention when it calls the native pointer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOtgManifestPathsSerializer__Internal thiz);

                                                /// <summary>
                                                /// Builds a callable delegate from serializePtr each
                                                /// time the property is read. The result is not
                                                /// cached, so callers that call it in a loop may want
                                                /// to keep the delegate in a local. A zero pointer
                                                /// makes GetDelegateForFunctionPointer throw
                                                /// ArgumentNullException rather than return a null
                                                /// delegate.
                                                /// </summary>
                                                internal Func_Serialize Serialize =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                /// <summary>
                                                /// Decoding entry point: given the serializer
                                                /// receiver and a decoder, it returns a newly built
                                                /// paths value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOtgManifestPaths__Internal Func_Deserialize(ViewablesModelsOtgManifestPathsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// Returns the descriptor value that describes the
                                                /// serialized shape of a paths value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOtgManifestPathsSerializer__Internal thiz);
                                                /// <summary>
                                                /// Takes no receiver and returns the serializer value
                                                /// itself, so a caller can get that value before any
                                                /// other serializer entry can be called.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOtgManifestPathsSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Encoding entry point, the counterpart of
                                                /// Func_Deserialize: it writes the given paths value
                                                /// through the encoder and returns nothing.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ViewablesModelsOtgManifestPathsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOtgManifestPaths__Internal value);
                                                /// <summary>
                                                /// Returns a raw IntPtr for the type rather than a
                                                /// marshalled object, so interpreting it is left to
                                                /// the caller.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            /// <summary>
                                            /// Pointer table for the companion object. Its three
                                            /// fields sit in a fixed order: type, instance,
                                            /// serializer.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Like the serializer's Func_Instance, this takes no
                                                /// arguments and yields the receiver needed by
                                                /// Func_Serializer below.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOtgManifestPathsCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// Returns the serializer in its general KSerializer
                                                /// form, not the paths-specific serializer type.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOtgManifestPathsCompanion__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();

                                                /// <summary>
                                                /// First slot of the companion table. Because layout
                                                /// is sequential, this field is at offset zero of the
                                                /// struct.
                                                /// </summary>
                                                private nint typePtr;

                                                /// <summary>
                                                /// Reads typePtr again each time and wraps it, so a
                                                /// table loaded into this struct can be queried
                                                /// without any setup.
                                                /// </summary>
                                                internal Func_Type Type =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>
                                                /// Second slot. On a 64-bit process it sits 8 bytes
                                                /// after typePtr, because nint is pointer-sized.
                                                /// </summary>
                                                private nint instancePtr;

                                                internal Func_Instance Instance =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                /// <summary>
                                                /// Third slot, at offset 16 on a 64-bit process or 8
                                                /// on a 32-bit one.
                                                /// </summary>
                                                private nint serializerPtr;

                                                /// <summary>
                                                /// Call Instance first and pass its result as the
                                                /// thiz argument here to get the serializer.
                                                /// </summary>
                                                internal Func_Serializer Serializer =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                            /// <summary>
                                            /// Copy signature. Each managed string is marshalled as
                                            /// a null-terminated UTF-8 buffer for the call. The
                                            /// fourth value is passed as a plain 32-bit int.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestPaths__Internal Func_Copy(ViewablesModelsOtgManifestPaths__Internal thiz,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string versionRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string sharedRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string globalRoot, int globalSharding);
                                            /// <summary>
                                            /// The return is marshalled as one byte (U1), so any
                                            /// nonzero byte from native code reads as true. This
                                            /// differs from the default four-byte Win32 BOOL
                                            /// mapping.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ViewablesModelsOtgManifestPaths__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// The string getters return IntPtr, not string, so the
                                            /// caller must turn the pointer into text, for example
                                            /// with Marshal.PtrToStringUTF8. Nothing here states
                                            /// who frees that memory.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_GlobalRoot(ViewablesModelsOtgManifestPaths__Internal thiz);
                                            /// <summary>
                                            /// The only non-string property getter here. It returns
                                            /// the int passed as globalSharding to the constructors
                                            /// or Copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_Get_GlobalSharding(ViewablesModelsOtgManifestPaths__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_SharedRoot(ViewablesModelsOtgManifestPaths__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_VersionRoot(ViewablesModelsOtgManifestPaths__Internal thiz);
                                            /// <summary>
                                            /// Returns a 32-bit hash computed on the native side;
                                            /// the managed GetHashCode is not used.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ViewablesModelsOtgManifestPaths__Internal thiz);
                                            /// <summary>
                                            /// Constructor form that also takes seen1 and a
                                            /// serialization constructor marker in addition to the
                                            /// four values. This is the form a deserializer would
                                            /// use.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestPaths__Internal Func_Paths(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string versionRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string sharedRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string globalRoot, int globalSharding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                            /// <summary>
                                            /// Plain constructor taking the same four values, in
                                            /// the same order, as Copy, but with no receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestPaths__Internal Func_Paths_([MarshalAs(UnmanagedType.LPUTF8Str)] string versionRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string sharedRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string globalRoot, int globalSharding);
                                            /// <summary>
                                            /// Text form of the value, returned as a pointer with
                                            /// the same conversion duty as the string getters.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ViewablesModelsOtgManifestPaths__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        internal partial struct PropertyDatabaseManifestVTable
                                        {
                                            /// <summary>
                                            /// Serializer pointer table for the property-database
                                            /// manifest. Its six slots are ordered type, instance,
                                            /// descriptor, child serializers, deserialize,
                                            /// serialize.
                                            /// </summary>
                                            internal struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// The same shape as the paths serializer delegate,
                                                /// but the receiver is the manifest serializer type,
                                                /// so the two cannot be swapped.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOtgManifestPropertyDatabaseManifestSerializer__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal Func_Deserialize(ViewablesModelsOtgManifestPropertyDatabaseManifestSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOtgManifestPropertyDatabaseManifestSerializer__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOtgManifestPropertyDatabaseManifestSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Writes a manifest value through the encoder; pairs
                                                /// with Func_Deserialize above.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ViewablesModelsOtgManifestPropertyDatabaseManifestSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal value);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();

                                                /// <summary>
                                                /// Slot 0 of the manifest serializer table.
                                                /// </summary>
                                                private nint typePtr;

                                                internal Func_Type Type =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private nint instancePtr;

                                                /// <summary>
                                                /// Call Instance first to get the serializer receiver
                                                /// that the later entries expect.
                                                /// </summary>
                                                internal Func_Instance Instance =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                /// <summary>
                                                /// Slot 3 (offset 24 on 64-bit). The descriptor
                                                /// getter comes before the serialize and deserialize
                                                /// slots in this table.
                                                /// </summary>
                                                private nint get_DescriptorPtr;

                                                internal Func_Get_Descriptor Get_Descriptor =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                /// <summary>
                                                /// Slot 4, placed between the descriptor and
                                                /// deserialize slots.
                                                /// </summary>
                                                private nint childSerializersPtr;

                                                internal Func_ChildSerializers ChildSerializers =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                /// <summary>
                                                /// Slot 5; reading Deserialize wraps this pointer.
                                                /// </summary>
                                                private nint deserializePtr;

                                                internal Func_Deserialize Deserialize =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                /// <summary>
                                                /// Last slot of the serializer table (offset 40 on
                                                /// 64-bit). Any field added after it changes the
                                                /// struct's size.
                                                /// </summary>
                                                private nint serializePtr;

                                                internal Func_Serialize Serialize =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                            /// <summary>
                                            /// Companion table for the manifest, laid out the same
                                            /// way as the paths companion: type, instance,
                                            /// serializer.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOtgManifestPropertyDatabaseManifestCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// Returns the general KSerializer form, reached
                                                /// through the companion receiver.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOtgManifestPropertyDatabaseManifestCompanion__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();

                                                /// <summary>
                                                /// Offset zero of the manifest companion table.
                                                /// </summary>
                                                private nint typePtr;

                                                internal Func_Type Type =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private nint instancePtr;

                                                /// <summary>
                                                /// No-argument accessor; its result is the thiz for
                                                /// Serializer.
                                                /// </summary>
                                                internal Func_Instance Instance =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                private nint serializerPtr;

                                                /// <summary>
                                                /// Wraps serializerPtr on every read, like the other
                                                /// accessors.
                                                /// </summary>
                                                internal Func_Serializer Serializer =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                            internal partial struct PropertyDatabaseAssetVTable
                                            {
                                                /// <summary>
                                                /// Asset table. Most of its slots have no typed
                                                /// accessor here, but each still takes one
                                                /// pointer-sized place in the layout.
                                                /// </summary>
                                                private nint typePtr;

                                                internal Func_Type Type =>
                                                    System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>
                                                /// Two constructor slots follow, matching the plain
                                                /// and underscore-suffixed pair used by the manifest
                                                /// table.
                                                /// </summary>
                                                private nint propertyDatabaseAssetPtr;

                                                private nint propertyDatabaseAsset_Ptr;

                                                /// <summary>
                                                /// Three getter slots in a row: is-shared, type, uri.
                                                /// </summary>
                                                private nint get_IsSharedPtr;

                                                private nint get_TypePtr;

                                                private nint get_UriPtr;

                                                /// <summary>
                                                /// component1 to component3 have no Ptr suffix and no
                                                /// accessor, but they still fill three slots.
                                                /// Removing them would shift copyPtr and everything
                                                /// after it.
                                                /// </summary>
                                                private nint component1;

                                                private nint component2;

                                                private nint component3;

                                                /// <summary>
                                                /// The copy, equals, hash-code and to-string slots
                                                /// appear in the same order as in the manifest table
                                                /// below.
                                                /// </summary>
                                                private nint copyPtr;

                                                private nint equalsPtr;

                                                private nint hashCodePtr;

                                                private nint toStringPtr;

                                                /// <summary>
                                                /// Embedded by value, so the serializer table's
                                                /// pointers sit inline right after toStringPtr, not
                                                /// behind a reference.
                                                /// </summary>
                                                public SerializerVTable serializer;

                                                /// <summary>
                                                /// Also inline; it follows the serializer table in
                                                /// the asset layout.
                                                /// </summary>
                                                public CompanionVTable companion;
                                            }

                                            /// <summary>
                                            /// Manifest table proper, starting at offset zero,
                                            /// after the nested type declarations, which take up no
                                            /// space.
                                            /// </summary>
                                            private nint typePtr;

                                            internal Func_Type Type =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Two constructor slots. The second, with the trailing
                                            /// underscore, follows the same naming pair as
                                            /// Func_Paths and Func_Paths_.
                                            /// </summary>
                                            private nint propertyDatabaseManifestPtr;

                                            internal Func_PropertyDatabaseManifest PropertyDatabaseManifest =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PropertyDatabaseManifest>(propertyDatabaseManifestPtr);

                                            private nint propertyDatabaseManifest_Ptr;

                                            internal Func_PropertyDatabaseManifest_ PropertyDatabaseManifest_ =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PropertyDatabaseManifest_>(propertyDatabaseManifest_Ptr);

                                            /// <summary>
                                            /// Getter slots for the assets, then the shared
                                            /// relative path, then the version relative path.
                                            /// </summary>
                                            private nint get_AssetsPtr;

                                            internal Func_Get_Assets Get_Assets =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Assets>(get_AssetsPtr);

                                            private nint get_SharedRelativePathPtr;

                                            internal Func_Get_SharedRelativePath Get_SharedRelativePath =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SharedRelativePath>(get_SharedRelativePathPtr);

                                            private nint get_VersionRelativePathPtr;

                                            internal Func_Get_VersionRelativePath Get_VersionRelativePath =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_VersionRelativePath>(get_VersionRelativePathPtr);

                                            /// <summary>
                                            /// Unexposed component slots kept for layout, as in the
                                            /// asset table.
                                            /// </summary>
                                            private nint component1;

                                            private nint component2;

                                            private nint component3;

                                            /// <summary>
                                            /// Copy here is typed with Func_Copy, whose signature
                                            /// takes a paths value and four path fields.
                                            /// </summary>
                                            private nint copyPtr;

                                            internal Func_Copy Copy =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                            private nint equalsPtr;

                                            /// <summary>
                                            /// Named KotlinEquals rather than Equals so it does not
                                            /// hide the Equals method every struct inherits from
                                            /// object.
                                            /// </summary>
                                            internal Func_Equals KotlinEquals =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                            private nint hashCodePtr;

                                            /// <summary>
                                            /// Named KotlinHashCode for the same reason, so it does
                                            /// not clash with the inherited GetHashCode.
                                            /// </summary>
                                            internal Func_HashCode KotlinHashCode =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                            private nint toStringPtr;

                                            /// <summary>
                                            /// Named KotlinToString so it does not shadow the
                                            /// inherited ToString.
                                            /// </summary>
                                            internal Func_ToString KotlinToString =>
                                                System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// The nested tables come after all direct pointer
                                            /// slots and are embedded in order: serializer,
                                            /// companion, then the asset table.
                                            /// </summary>
                                            public SerializerVTable serializer;

                                            public CompanionVTable companion;

                                            /// <summary>
                                            /// The whole asset table, with its own nested
                                            /// serializer and companion tables, is stored inline at
                                            /// the end. This makes it the largest trailing part of
                                            /// the manifest struct.
                                            /// </summary>
                                            public PropertyDatabaseAssetVTable propertyDatabaseAsset;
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
#pragma warning restore 1591
