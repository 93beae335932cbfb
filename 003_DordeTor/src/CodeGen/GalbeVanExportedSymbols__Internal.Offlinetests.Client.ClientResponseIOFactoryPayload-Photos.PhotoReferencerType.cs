/*
 * Exposes native function tables as nested structs of raw function pointers, and turns each
 * pointer into a callable delegate on demand. Each vtable struct pairs private IntPtr fields with
 * properties that call Marshal.GetDelegateForFunctionPointer, and every delegate type is declared
 * Cdecl so it matches the exported C functions. Calls pass and return opaque __Internal handle
 * structs: a handle obtained from one entry, such as Instance, is passed back as the thiz argument
 * of the others. The nesting of the structs is the only organisation: members sit inside the
 * struct for the symbol they belong to.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct OfflinetestsNamespace {
                                /// <summary>
                                /// Holds one table per exported symbol group, so its layout is just
                                /// the sequence of these vtable fields.
                                /// </summary>
                                internal struct ClientNamespace {
                                    /// <summary>
                                    /// Only field of the enclosing struct. Under C#'s default
                                    /// sequential struct layout, a field placed before it would
                                    /// move the offset this table is read from.
                                    /// </summary>
                                    internal ClientResponseIOFactoryPayloadVTable clientResponseIOFactoryPayload;
                                    /// <summary>
                                    /// Declares typePtr first and the constructor pointer second.
                                    /// Since a struct's field offsets follow declaration order,
                                    /// swapping these two fields would make each property call the
                                    /// other's function.
                                    /// </summary>
                                    internal struct ClientResponseIOFactoryPayloadVTable {
                                        /// <summary>
                                        /// Without an access modifier this struct field is private,
                                        /// the same as the explicitly private pointer below it.
                                        /// </summary>
                                        IntPtr typePtr;
                                        private IntPtr clientResponseIOFactoryPayloadPtr;
                                        /// <summary>
                                        /// Builds a new delegate on every access, so callers that
                                        /// invoke it in a loop can keep the delegate in a local. If
                                        /// the pointer is zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException rather than returning null.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        internal Func_ClientResponseIOFactoryPayload ClientResponseIOFactoryPayload => Marshal.GetDelegateForFunctionPointer<Func_ClientResponseIOFactoryPayload>(clientResponseIOFactoryPayloadPtr);
                                        /// <summary>
                                        /// Returns a raw pointer, not a handle struct, so the
                                        /// caller decides how to interpret it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Takes an interop handle by value and returns a new
                                        /// payload handle. That payload is the last argument that
                                        /// TestRouterVTable.Func_StartScenario expects.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsClientClientResponseIOFactoryPayload__Internal Func_ClientResponseIOFactoryPayload(TestClientResponseIOInterop__Internal interop);
                                    }
                                }
                                /// <summary>
                                /// Mirrors ClientNamespace: one vtable field describes the whole
                                /// group.
                                /// </summary>
                                internal struct CoreNamespace {
                                    /// <summary>
                                    /// Every entry below except Type, Instance and the Mode getters
                                    /// needs the router handle as thiz. The usual order is to call
                                    /// Instance first and pass its result on.
                                    /// </summary>
                                    internal TestRouterVTable testRouter;
                                    /// <summary>
                                    /// Seven pointers come first and the nested mode table comes
                                    /// after them. With sequential layout, mode's offset depends on
                                    /// all seven, so adding a pointer among them shifts the mode
                                    /// table too.
                                    /// </summary>
                                    internal struct TestRouterVTable {
                                        /// <summary>
                                        /// Private by default, like the other pointers, even though
                                        /// it has no modifier.
                                        /// </summary>
                                        IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr getWritePathForRecordPtr;
                                        private IntPtr recordResponsePtr;
                                        private IntPtr retrieveResponsePtr;
                                        private IntPtr startScenarioPtr;
                                        private IntPtr stopScenarioPtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Takes no arguments and returns the router handle that
                                        /// the other router calls take as thiz.
                                        /// </summary>
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// Returns an IntPtr rather than a string. A string return
                                        /// type would make the marshaller free the native buffer
                                        /// with CoTaskMemFree; with IntPtr, reading the text and
                                        /// handling its memory stays with the caller.
                                        /// </summary>
                                        internal Func_GetWritePathForRecord GetWritePathForRecord => Marshal.GetDelegateForFunctionPointer<Func_GetWritePathForRecord>(getWritePathForRecordPtr);
                                        internal Func_RecordResponse RecordResponse => Marshal.GetDelegateForFunctionPointer<Func_RecordResponse>(recordResponsePtr);
                                        internal Func_RetrieveResponse RetrieveResponse => Marshal.GetDelegateForFunctionPointer<Func_RetrieveResponse>(retrieveResponsePtr);
                                        internal Func_StartScenario StartScenario => Marshal.GetDelegateForFunctionPointer<Func_StartScenario>(startScenarioPtr);
                                        internal Func_StopScenario StopScenario => Marshal.GetDelegateForFunctionPointer<Func_StopScenario>(stopScenarioPtr);
                                        /// <summary>
                                        /// Nested table declared after the router's own pointers,
                                        /// so its type pointer and getters are read from the memory
                                        /// that follows them.
                                        /// </summary>
                                        internal ModeVTable mode;
                                        /// <summary>
                                        /// Holds a type pointer followed by two sub-tables that
                                        /// each contain one getter, in the order record, then
                                        /// retrieve.
                                        /// </summary>
                                        internal struct ModeVTable {
                                            IntPtr typePtr;
                                            /// <summary>
                                            /// Prefixed with @ because record is a contextual
                                            /// keyword in recent C#. The field name itself is still
                                            /// "record".
                                            /// </summary>
                                            internal RecordNamespace @record;
                                            internal RetrieveNamespace retrieve;
                                            internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// A one-pointer table: Get takes no arguments and
                                            /// returns a mode handle.
                                            /// </summary>
                                            internal struct RecordNamespace {
                                                private IntPtr getPtr;
                                                internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// Its result is meant for the mode parameter of
                                                /// Func_StartScenario.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate OfflinetestsCoreTestRouterMode__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Same shape as RecordNamespace; the two differ only
                                            /// in which native pointer Get reads.
                                            /// </summary>
                                            internal struct RetrieveNamespace {
                                                private IntPtr getPtr;
                                                internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate OfflinetestsCoreTestRouterMode__Internal Func_Get();
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Takes the router and a response record and returns a
                                        /// native string pointer that the caller must read itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_GetWritePathForRecord(OfflinetestsCoreTestRouter__Internal thiz, OfflinetestsResponseRecord__Internal responseRecord);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsCoreTestRouter__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns nothing, so the native side gives no result back
                                        /// to managed code for the recorded response.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_RecordResponse(OfflinetestsCoreTestRouter__Internal thiz, OfflinetestsResponseRecord__Internal responseRecord);
                                        /// <summary>
                                        /// Takes a request record handle and returns a response
                                        /// record handle, matching the ResponseRecordVTable types
                                        /// declared later.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsResponseRecord__Internal Func_RetrieveResponse(OfflinetestsCoreTestRouter__Internal thiz, OfflinetestsRequestRecord__Internal requestData);
                                        /// <summary>
                                        /// The scenario name is marshalled as a UTF-8,
                                        /// null-terminated string for the duration of the call. The
                                        /// last three arguments take the router handle, a mode from
                                        /// ModeVTable's getters and a payload from ClientNamespace.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_StartScenario(OfflinetestsCoreTestRouter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scenarioName, OfflinetestsCoreTestRouterMode__Internal mode, OfflinetestsClientClientResponseIOFactoryPayload__Internal payload);
                                        /// <summary>
                                        /// Needs only the router handle; no scenario name is passed
                                        /// to stop.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_StopScenario(OfflinetestsCoreTestRouter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }
                                internal partial struct ResponseRecordVTable {
                                    /// <summary>
                                    /// Three pointers in this order: type, instance, serializer.
                                    /// Serializer requires the companion handle that Instance
                                    /// returns.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr serializerPtr;
                                        /// <summary>
                                        /// Like every property here, each read creates a fresh
                                        /// delegate and throws if the pointer is zero.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        internal Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsResponseRecordCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Passes the companion handle as thiz and gets back a
                                        /// serializer handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(OfflinetestsResponseRecordCompanion__Internal thiz);
                                    }
                                    /// <summary>
                                    /// Takes the existing record plus all six field values and
                                    /// returns a new record handle, as a copy-with-values call
                                    /// does. Strings go in as UTF-8.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OfflinetestsResponseRecord__Internal Func_Copy(OfflinetestsResponseRecord__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string host, NetworkRequestMethod__Internal method, [MarshalAs(UnmanagedType.LPUTF8Str)] string path, KotlinCollectionsMap__Internal responseHeaders, NetworkHttpStatusCode__Internal responseCode, [MarshalAs(UnmanagedType.LPUTF8Str)] string responseBody);
                                    /// <summary>
                                    /// The return value is marshalled as one byte. The default bool
                                    /// marshalling is a four-byte Win32 BOOL, which would read
                                    /// three extra bytes of the native result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(OfflinetestsResponseRecord__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Host, path and body getters return IntPtr for the same
                                    /// reason as GetWritePathForRecord: the caller converts the
                                    /// native text itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Host(OfflinetestsResponseRecord__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate NetworkRequestMethod__Internal Func_Get_Method(OfflinetestsResponseRecord__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Path(OfflinetestsResponseRecord__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_ResponseBody(OfflinetestsResponseRecord__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate NetworkHttpStatusCode__Internal Func_Get_ResponseCode(OfflinetestsResponseRecord__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsMap__Internal Func_Get_ResponseHeaders(OfflinetestsResponseRecord__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(OfflinetestsResponseRecord__Internal thiz);
                                    /// <summary>
                                    /// Takes the same six values as Func_ResponseRecord_,
                                    /// surrounded by an int named seen1 at the front and a
                                    /// constructor-marker handle at the end. This extra pair is the
                                    /// only difference from the plain constructor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OfflinetestsResponseRecord__Internal Func_ResponseRecord(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string host, NetworkRequestMethod__Internal method, [MarshalAs(UnmanagedType.LPUTF8Str)] string path, KotlinCollectionsMap__Internal responseHeaders, NetworkHttpStatusCode__Internal responseCode, [MarshalAs(UnmanagedType.LPUTF8Str)] string responseBody, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Trailing underscore separates it from the overload-like
                                    /// Func_ResponseRecord above, because delegate types in one
                                    /// scope cannot share a name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OfflinetestsResponseRecord__Internal Func_ResponseRecord_([MarshalAs(UnmanagedType.LPUTF8Str)] string host, NetworkRequestMethod__Internal method, [MarshalAs(UnmanagedType.LPUTF8Str)] string path, KotlinCollectionsMap__Internal responseHeaders, NetworkHttpStatusCode__Internal responseCode, [MarshalAs(UnmanagedType.LPUTF8Str)] string responseBody);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(OfflinetestsResponseRecord__Internal thiz);
                                    /// <summary>
                                    /// Six pointers declared in order: type, instance, descriptor,
                                    /// child serializers, deserialize, serialize. Every entry after
                                    /// Instance takes the serializer handle as thiz.
                                    /// </summary>
                                    internal struct SerializerVTable {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// The underscore comes from the property name
                                        /// Get_Descriptor, which keeps the getter's name distinct
                                        /// from its result type.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        internal Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        internal Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        /// <summary>
                                        /// Takes a decoder handle and returns a response record,
                                        /// the reverse of Serialize below.
                                        /// </summary>
                                        internal Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        internal Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(OfflinetestsResponseRecordSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsResponseRecord__Internal Func_Deserialize(OfflinetestsResponseRecordSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(OfflinetestsResponseRecordSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsResponseRecordSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Writes the given record through the encoder handle and
                                        /// returns nothing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(OfflinetestsResponseRecordSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, OfflinetestsResponseRecord__Internal value);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                            }
                            internal partial struct PhotosNamespace {
                                /// <summary>
                                /// First field of the photos group. Under sequential layout its
                                /// position fixes where the three tables after it start.
                                /// </summary>
                                internal PhotoReferencerTypeVTable photoReferencerType;
                                internal partial struct PhotoReferencerTypeVTable {
                                    /// <summary>
                                    /// The type pointer comes before the backend-string getter
                                    /// pointer, followed by nine per-value sub-tables and then the
                                    /// serializer and companion tables, all laid out in this
                                    /// declaration order.
                                    /// </summary>
                                    IntPtr typePtr;
                                    private IntPtr get_BackendStringPtr;
                                    /// <summary>
                                    /// The nine sub-tables from asset to submittal follow the two
                                    /// pointers directly; inserting or reordering one moves every
                                    /// later table, including serializer and companion.
                                    /// </summary>
                                    internal AssetNamespace asset;
                                    internal FormNamespace form;
                                    internal GalleryNamespace gallery;
                                    internal IssueNamespace issue;
                                    internal MarkupNamespace markup;
                                    internal MeetingNamespace meeting;
                                    internal MeetingItemNamespace meeting_Item;
                                    internal RfiNamespace rfi;
                                    internal SubmittalNamespace submittal;
                                    /// <summary>
                                    /// These SerializerVTable and CompanionVTable types are
                                    /// resolved inside PhotoReferencerTypeVTable, not taken from
                                    /// ResponseRecordVTable.
                                    /// </summary>
                                    internal SerializerVTable serializer;
                                    internal CompanionVTable companion;
                                }
                                /// <summary>
                                /// These four tables come after photoReferencerType, so their
                                /// offsets depend on the full size of the struct above.
                                /// </summary>
                                internal PhotoReportWireConstantsVTable photoReportWireConstants;
                                internal ReferencedByVTable referencedBy;
                                internal TagMatchingStrategyVTable tagMatchingStrategy;
                                internal TagsFilterVTable tagsFilter;
                            }
                        }
                    }
                }
            }
        }
    }
}
