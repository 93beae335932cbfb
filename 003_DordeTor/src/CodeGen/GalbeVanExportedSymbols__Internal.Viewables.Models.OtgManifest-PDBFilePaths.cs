/*
 * Exposes native functions of an OTG manifest model, its nested view model and a PDB file-paths
 * model to C# as typed delegates built from raw function pointers held in vtable structs. Each
 * property reads one pointer field and converts it with Marshal.GetDelegateForFunctionPointer into
 * a Cdecl delegate, so a table must hold valid addresses before its properties are read. Instance
 * delegates take a thiz handle first; callers get that handle from a constructor delegate,
 * Deserialize or an Instance entry and pass it to later calls. Strings go in as UTF-8 buffers and
 * come back as raw nint addresses that the caller turns into text.
 */
namespace CodeGen;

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
                                    internal partial struct ViewVTable
                                    {
                                        /// <summary>
                                        /// Reading Get_Role wraps get_RolePtr in a new delegate on
                                        /// each access, so a caller that invokes it in a loop can
                                        /// keep the returned delegate. If the pointer is zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        internal Func_Get_Role Get_Role
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Role>(get_RolePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The result is an address, not a string, so the
                                        /// marshaller neither converts nor frees it; the caller
                                        /// reads the text there and decides how it is released.
                                        /// Cdecl must match the native export, because a mismatched
                                        /// convention unbalances the stack on 32-bit x86.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Role(ViewablesModelsOtgManifestView__Internal thiz);
                                        /// <summary>
                                        /// Works like Get_Role but reads get_UrnPtr, with the same
                                        /// exception on a zero pointer.
                                        /// </summary>
                                        internal Func_Get_Urn Get_Urn
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Also returns an address; the thiz handle must be a view,
                                        /// since the signature gives the native side no other way
                                        /// to find the object.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Urn(ViewablesModelsOtgManifestView__Internal thiz);
                                        /// <summary>
                                        /// The mime getter has the same shape as the role and urn
                                        /// getters: one view handle in, a text address out that the
                                        /// caller converts.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Mime(ViewablesModelsOtgManifestView__Internal thiz);
                                        /// <summary>
                                        /// Gives a delegate that builds a new view from an existing
                                        /// one plus all three values.
                                        /// </summary>
                                        internal Func_Copy Copy
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// There are no optional parameters, so changing only mime
                                        /// still means passing the current role and urn, which must
                                        /// first be read back from the Get_Role and Get_Urn
                                        /// addresses. Each string becomes a temporary
                                        /// null-terminated UTF-8 buffer that lasts only for the
                                        /// call, and a null string arrives as a null pointer.
                                        /// Arguments go in the order role, mime, urn.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOtgManifestView__Internal Func_Copy(ViewablesModelsOtgManifestView__Internal thiz, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string role, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string mime, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string urn);
                                        /// <summary>
                                        /// The name KotlinEquals keeps this property apart from the
                                        /// inherited object.Equals, which compares this struct's
                                        /// own fields and does not call the native function.
                                        /// </summary>
                                        internal Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// U1 marshals the return as a single byte; the default
                                        /// bool marshalling reads a four-byte BOOL, and stray upper
                                        /// bytes after a one-byte native result could turn false
                                        /// into true. other is typed as any Kotlin object handle,
                                        /// so a non-view object can be passed.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsOtgManifestView__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Kept apart from object.GetHashCode, which would hash
                                        /// this struct's pointer fields instead of the view.
                                        /// </summary>
                                        internal Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a 32-bit int that can serve directly as a .NET
                                        /// hash code. Under Kotlin's equals/hashCode contract,
                                        /// views that KotlinEquals reports as equal give the same
                                        /// value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsOtgManifestView__Internal thiz);
                                        /// <summary>
                                        /// Gives the native text form of the view, which differs
                                        /// from the struct type name that the inherited ToString
                                        /// returns.
                                        /// </summary>
                                        internal Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a text address, like the getters, for the caller
                                        /// to convert.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ViewablesModelsOtgManifestView__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, so it can be called before any view
                                        /// exists; its nint result is handed back unchanged.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Function table for the view's serializer. The order of
                                        /// calls is: call Instance to get the serializer handle,
                                        /// then pass that handle as thiz to Get_Descriptor,
                                        /// ChildSerializers, Serialize or Deserialize.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            internal Func_Type Type
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// This Func_Type nested in SerializerVTable is a
                                            /// separate delegate type from ViewVTable.Func_Type,
                                            /// even though the signatures match, so an instance of
                                            /// one cannot be assigned to the other.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// C# structs default to sequential layout, so each
                                            /// pointer declared after its accessor gives this table
                                            /// six slots: type, instance, descriptor, child
                                            /// serializers, deserialize and serialize, which is 48
                                            /// bytes on a 64-bit process. Reordering the
                                            /// declarations shifts every later offset.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Returns the serializer handle that every other entry
                                            /// in this struct needs as thiz.
                                            /// </summary>
                                            internal Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Parameterless, so the serializer can be fetched
                                            /// before any view exists.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestViewSerializer__Internal Func_Instance();
                                            private nint instancePtr;
                                            /// <summary>
                                            /// Returns the descriptor of the view's serial form as
                                            /// a handle to pass on.
                                            /// </summary>
                                            internal Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// thiz has the view-specific serializer handle type,
                                            /// so passing a view handle by mistake is rejected at
                                            /// compile time.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOtgManifestViewSerializer__Internal thiz);
                                            private nint get_DescriptorPtr;
                                            /// <summary>
                                            /// Returns a Kotlin array handle, not a .NET array, so
                                            /// C# cannot index it directly.
                                            /// </summary>
                                            internal Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// In kotlinx.serialization this array holds one
                                            /// serializer per serialized property, in declaration
                                            /// order.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOtgManifestViewSerializer__Internal thiz);
                                            private nint childSerializersPtr;
                                            /// <summary>
                                            /// Deserialize reads a view from a decoder and returns
                                            /// a new view handle.
                                            /// </summary>
                                            internal Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// The decoder handle comes from the caller and drives
                                            /// all reading; the serializer handle only selects
                                            /// which type is built.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestView__Internal Func_Deserialize(ViewablesModelsOtgManifestViewSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            private nint deserializePtr;
                                            /// <summary>
                                            /// Serialize writes an existing view into an encoder.
                                            /// </summary>
                                            internal Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns nothing, because all output goes into the
                                            /// encoder. value is the view to write and follows the
                                            /// encoder in the argument list.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ViewablesModelsOtgManifestViewSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOtgManifestView__Internal value);
                                            private nint serializePtr;
                                        }
                                        /// <summary>
                                        /// Function table for the view's companion object. Its
                                        /// Serializer entry returns a general KSerializer handle,
                                        /// while SerializerVTable.Instance returns the
                                        /// view-specific serializer type.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            internal Func_Type Type
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// With sequential layout the companion table holds
                                            /// three pointer slots, type, instance and serializer,
                                            /// which is 24 bytes on a 64-bit process.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Returns the companion handle that Serializer needs
                                            /// as thiz, so it is called first.
                                            /// </summary>
                                            internal Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOtgManifestViewCompanion__Internal Func_Instance();
                                            private nint instancePtr;
                                            /// <summary>
                                            /// Asks the companion for its serializer through
                                            /// serializerPtr.
                                            /// </summary>
                                            internal Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// The result has the general KSerializer handle type,
                                            /// so it cannot be passed as thiz to SerializerVTable
                                            /// entries, which need the view-specific serializer
                                            /// handle.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOtgManifestViewCompanion__Internal thiz);
                                            private nint serializerPtr;
                                        }
                                        /// <summary>
                                        /// Constructor in the kotlinx.serialization style: seen1 is
                                        /// a bit mask with one bit per serialized property in
                                        /// declaration order. With role, mime and urn as bits 0, 1
                                        /// and 2, a view with all three present passes 7, and one
                                        /// with mime missing passes 5. The marker argument only
                                        /// tells this overload apart from the plain constructor.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOtgManifestView__Internal Func_View(int seen1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string role, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string mime, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string urn, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Plain constructor that takes the three values directly
                                        /// in the same role, mime, urn order as Copy; the trailing
                                        /// underscore keeps its name distinct from Func_View.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOtgManifestView__Internal Func_View_([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string role, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string mime, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string urn);
                                    }
                                    /// <summary>
                                    /// The manifest copy takes the receiver plus all five fields in
                                    /// the order version, propertyDatabaseManifest, paths, views,
                                    /// urn. The nested objects and the map are passed as handles,
                                    /// and only urn is marshalled as UTF-8 text.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsOtgManifest__Internal Func_Copy(ViewablesModelsOtgManifest__Internal thiz, int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal paths, KotlinCollectionsMap__Internal views, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string urn);
                                    /// <summary>
                                    /// Returns the paths object as a typed handle, unlike the urn
                                    /// getter, which returns a raw text address.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsOtgManifestPaths__Internal Func_Get_Paths(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// Returns the property-database manifest as a typed handle
                                    /// that can be passed straight to other calls.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal Func_Get_PropertyDatabaseManifest(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// The manifest urn comes back as an address for the caller to
                                    /// convert, like the view's urn.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Urn(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// The version is a plain 32-bit int and crosses without
                                    /// conversion.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Version(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// The views come back as a Kotlin map handle, not a .NET
                                    /// dictionary, so its entries are reached through that handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsMap__Internal Func_Get_Views(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// As with the view's equality, U1 reads the result as one byte
                                    /// so that only the low byte decides it.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ViewablesModelsOtgManifest__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// The manifest hash is a 32-bit int, computed on the native
                                    /// side.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// Uses the same seen1 scheme as Func_View with five
                                    /// properties: version, propertyDatabaseManifest, paths, views
                                    /// and urn take bits 0 to 4. All present gives 31, and a
                                    /// missing views (bit value 8) gives 23.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsOtgManifest__Internal Func_OtgManifest(int seen1, int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal paths, KotlinCollectionsMap__Internal views, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string urn, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Plain constructor that takes the same five values as Copy,
                                    /// in the same order, but no receiver.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsOtgManifest__Internal Func_OtgManifest_(int version, ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal propertyDatabaseManifest, ViewablesModelsOtgManifestPaths__Internal paths, KotlinCollectionsMap__Internal views, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string urn);
                                    /// <summary>
                                    /// Returns a text address for the caller to read.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(ViewablesModelsOtgManifest__Internal thiz);
                                    /// <summary>
                                    /// Parameterless like the view's Func_Type, so it needs no
                                    /// manifest handle.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                internal partial struct PDBFilePathsVTable
                                {
                                    /// <summary>
                                    /// Reads typePtr, the first pointer slot declared in this
                                    /// struct.
                                    /// </summary>
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Each nint here holds a native function address; a zero value
                                    /// makes the matching property throw ArgumentNullException when
                                    /// read.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Wraps pDBFilePathsPtr, the entry that carries the type's own
                                    /// name.
                                    /// </summary>
                                    internal Func_PDBFilePaths PDBFilePaths
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PDBFilePaths>(pDBFilePathsPtr);
                                        }
                                    }
                                    private nint pDBFilePathsPtr;
                                    /// <summary>
                                    /// Get_Attrs through Get_Vals all follow one pattern: each
                                    /// property wraps the get_...Ptr field that matches its name.
                                    /// </summary>
                                    internal Func_Get_Attrs Get_Attrs
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Attrs>(get_AttrsPtr);
                                        }
                                    }
                                    internal Func_Get_Avs Get_Avs
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Avs>(get_AvsPtr);
                                        }
                                    }
                                    internal Func_Get_BasePath Get_BasePath
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_BasePath>(get_BasePathPtr);
                                        }
                                    }
                                    internal Func_Get_Ids Get_Ids
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Ids>(get_IdsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Get_IsGzipped follows the same pattern, reading
                                    /// get_IsGzippedPtr.
                                    /// </summary>
                                    internal Func_Get_IsGzipped Get_IsGzipped
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsGzipped>(get_IsGzippedPtr);
                                        }
                                    }
                                    internal Func_Get_Offs Get_Offs
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Offs>(get_OffsPtr);
                                        }
                                    }
                                    internal Func_Get_Vals Get_Vals
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Vals>(get_ValsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The seven getter pointers are declared together in the same
                                    /// alphabetical order as their properties. With sequential
                                    /// layout they fill slots 2 through 8, after typePtr and
                                    /// pDBFilePathsPtr.
                                    /// </summary>
                                    private nint get_AttrsPtr;
                                    private nint get_AvsPtr;
                                    private nint get_BasePathPtr;
                                    private nint get_IdsPtr;
                                    private nint get_IsGzippedPtr;
                                    private nint get_OffsPtr;
                                    private nint get_ValsPtr;
                                    /// <summary>
                                    /// component1 to component5 take five pointer-sized slots, 9
                                    /// through 13, between the getters and copyPtr, so they fix the
                                    /// offsets of the four pointers after them.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint component3;
                                    private nint component4;
                                    private nint component5;
                                    /// <summary>
                                    /// Copy and the three properties after it wrap copyPtr,
                                    /// equalsPtr, hashCodePtr and toStringPtr, which are declared
                                    /// at the end of this struct.
                                    /// </summary>
                                    internal Func_Copy Copy
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Named KotlinEquals so the inherited object.Equals, which
                                    /// compares this struct's fields, stays separate.
                                    /// </summary>
                                    internal Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    internal Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Gives the native text form of a PDB paths object, not this
                                    /// struct's type name.
                                    /// </summary>
                                    internal Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Counting the fields declared here with sequential layout,
                                    /// copyPtr is slot 14, at byte 112 on a 64-bit process, and
                                    /// toStringPtr is slot 17, at byte 136. That makes the table 18
                                    /// slots, or 144 bytes, so adding or removing any earlier field
                                    /// moves all four.
                                    /// </summary>
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
