/*
 * Declares the managed views of native function-pointer tables for a Kotlin manifest model, its
 * Assets part and its SharedAssets record, along with the Cdecl delegate signatures those pointers
 * are cast to. Each vtable struct keeps raw pointers in private nint fields, and the declared
 * order of those fields sets the struct's sequential layout. Each public property turns one stored
 * pointer into a typed delegate through Marshal.GetDelegateForFunctionPointer on every read.
 * Kotlin objects cross the boundary as __Internal handle values, strings passed in are marshalled
 * as UTF-8, and text-like results come back as a bare nint. A typical serialization path is
 * companion Instance, then Serializer, or the serializer table's own Instance followed by
 * Serialize or Deserialize.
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
                            internal partial struct ViewablesNamespace {
                                internal partial struct ModelsNamespace {
                                    internal partial struct OTGModelJsonVTable {
                                        internal partial struct ManifestVTable {
                                            internal partial struct AssetsVTable {
                                                /// <summary>
                                                /// The Assets handle goes in by value as thiz, and a
                                                /// bare nint comes back. Nothing in this signature
                                                /// converts or releases what that nint points to, so
                                                /// reading it is left entirely to the caller.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_FragmentsExtra(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
                                                /// <summary>
                                                /// This has the same shape as the fragments getter:
                                                /// one Assets handle in and one raw nint out. Any
                                                /// managed list or string has to be built by the
                                                /// caller from that pointer.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_GeometryHashList(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
                                                /// <summary>
                                                /// The materials list is returned as a raw nint in
                                                /// the same way as the geometry list, with no
                                                /// marshalling step attached to the return value.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_MaterialsHashList(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
                                                /// <summary>
                                                /// This returns the texture manifest as a plain nint
                                                /// rather than a typed __Internal handle. Unlike the
                                                /// typed getters, the result cannot be passed
                                                /// straight on as thiz to another delegate here.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_TextureManifest(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
                                                /// <summary>
                                                /// Returns a 32-bit int computed natively for the
                                                /// given Assets handle. Managed GetHashCode does not
                                                /// call this, so the two hash values can differ.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
                                                /// <summary>
                                                /// The textual form comes back as a raw nint, so no
                                                /// managed string is allocated by the marshaller for
                                                /// this call.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_ToString(ViewablesModelsOTGModelJsonManifestAssets__Internal thiz);
                                                /// <summary>
                                                /// This takes no thiz argument, so it can be invoked
                                                /// before any Assets instance exists. It returns a
                                                /// native handle as nint.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// This is the companion table of the manifest type and
                                            /// holds three pointer slots in the order type,
                                            /// instance and serializer. To reach the serializer,
                                            /// invoke Instance first and pass its result as thiz to
                                            /// Serializer.
                                            /// </summary>
                                            internal struct CompanionVTable {
                                                /// <summary>
                                                /// This is the first slot, at offset 0. On a 64-bit
                                                /// process each nint is 8 bytes, so instancePtr sits
                                                /// at offset 8 and serializerPtr at offset 16; on
                                                /// 32-bit they sit at 4 and 8.
                                                /// </summary>
                                                private nint typePtr;
                                                /// <summary>
                                                /// This slot must stay second, because reordering it
                                                /// would make the Instance property wrap whatever
                                                /// pointer lands in this position.
                                                /// </summary>
                                                private nint instancePtr;
                                                /// <summary>
                                                /// This is the third and last slot of the companion
                                                /// table; the whole struct occupies 24 bytes on
                                                /// 64-bit.
                                                /// </summary>
                                                private nint serializerPtr;
                                                /// <summary>
                                                /// Reads typePtr and wraps it as a parameterless
                                                /// Cdecl delegate returning nint. The getter does no
                                                /// caching of its own.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable.Func_Type Type {
                                                    get {
                                                        // If typePtr is zero, GetDelegateForFunctionPointer
                                                        // throws ArgumentNullException rather than returning
                                                        // null. A nonzero pointer is not validated here and
                                                        // only fails when the delegate is invoked.
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable.Func_Type>(typePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps instancePtr on every get. Callers that
                                                /// invoke it repeatedly can hold on to the returned
                                                /// delegate instead of reading the property each
                                                /// time.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable.Func_Instance Instance {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps serializerPtr. The delegate it yields needs
                                                /// the companion handle produced by Instance as its
                                                /// argument.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable.Func_Serializer Serializer {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// This takes no arguments and returns the manifest
                                                /// companion handle by value. That handle is the only
                                                /// input Func_Serializer accepts.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// The companion handle obtained from Instance goes
                                                /// in as thiz. It returns a general KSerializer
                                                /// handle, not the SharedAssets-specific serializer
                                                /// handle.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOTGModelJsonManifestCompanion__Internal thiz);
                                                /// <summary>
                                                /// Like the other Type delegates, this takes no
                                                /// receiver and yields a raw nint. It is declared
                                                /// separately so that it belongs to this companion
                                                /// table.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Holds fifteen nint slots followed by two embedded
                                            /// tables: the serializer with six slots and the
                                            /// companion with three. That makes 24 pointer-sized
                                            /// slots, which is 192 bytes on 64-bit, and every
                                            /// offset depends on this exact order.
                                            /// </summary>
                                            internal struct SharedAssetsVTable {
                                                /// <summary>
                                                /// Slot 0 holds the type pointer.
                                                /// </summary>
                                                private nint typePtr;
                                                /// <summary>
                                                /// Slot 1 is wrapped by the SharedAssets property,
                                                /// whose delegate takes seen1 and a marker around the
                                                /// four field values.
                                                /// </summary>
                                                private nint sharedAssetsPtr;
                                                /// <summary>
                                                /// Slot 2 is wrapped by SharedAssets_, whose delegate
                                                /// takes only the four field values. The trailing
                                                /// underscore is the only thing that tells this slot
                                                /// apart from slot 1.
                                                /// </summary>
                                                private nint sharedAssets_Ptr;
                                                /// <summary>
                                                /// Slots 3 to 6 are the four field getters, stored in
                                                /// the order geometry root, global sharding,
                                                /// materials root and textures root. This is not the
                                                /// order the constructor parameters use.
                                                /// </summary>
                                                private nint get_GeometryRootPtr;
                                                /// <summary>
                                                /// This getter's slot sits between the geometry and
                                                /// materials getters. Its delegate returns an int
                                                /// directly rather than a pointer.
                                                /// </summary>
                                                private nint get_GlobalShardingPtr;
                                                private nint get_MaterialsRootPtr;
                                                private nint get_TexturesRootPtr;
                                                /// <summary>
                                                /// These four slots have no property in this struct,
                                                /// but they still take 32 bytes on 64-bit. Removing
                                                /// them would move copyPtr from offset 88 to 56 and
                                                /// misread every later slot.
                                                /// </summary>
                                                private nint component1;
                                                private nint component2;
                                                private nint component3;
                                                private nint component4;
                                                /// <summary>
                                                /// Slot 11 (offset 88 on 64-bit) holds the copy
                                                /// pointer, and equals, hashCode and toString follow
                                                /// in slots 12 to 14.
                                                /// </summary>
                                                private nint copyPtr;
                                                /// <summary>
                                                /// Wrapped by KotlinEquals; the stored pointer itself
                                                /// is never compared or called from managed code in
                                                /// this struct.
                                                /// </summary>
                                                private nint equalsPtr;
                                                /// <summary>
                                                /// Slot 13 is wrapped by KotlinHashCode, and its
                                                /// delegate returns a 32-bit int.
                                                /// </summary>
                                                private nint hashCodePtr;
                                                private nint toStringPtr;
                                                /// <summary>
                                                /// This table is embedded by value, not held as a
                                                /// pointer, so its six slots lie inline starting at
                                                /// slot 15 (offset 120 on 64-bit). Access its
                                                /// delegates as serializer.Serialize and so on, and
                                                /// keep it directly after toStringPtr.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable serializer;
                                                /// <summary>
                                                /// This table is also inline and starts at slot 21
                                                /// (offset 168 on 64-bit), right after the
                                                /// serializer's six slots. Because it is last, it
                                                /// ends at byte 192.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable companion;
                                                /// <summary>
                                                /// Wraps slot 0 as the parameterless Type delegate of
                                                /// this table, which is a delegate type distinct from
                                                /// the manifest companion's Func_Type.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Type Type {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Type>(typePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps sharedAssetsPtr. Invoking it creates a new
                                                /// SharedAssets handle from seen1, the three strings,
                                                /// the sharding int and a marker handle.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_SharedAssets SharedAssets {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_SharedAssets>(sharedAssetsPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps sharedAssets_Ptr. Its constructor takes
                                                /// geometry, materials and textures roots plus the
                                                /// sharding int, in that order.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_SharedAssets_ SharedAssets_ {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_SharedAssets_>(sharedAssets_Ptr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The delegate returned takes a SharedAssets handle
                                                /// and yields the geometry root as a raw nint.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_GeometryRoot Get_GeometryRoot {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_GeometryRoot>(get_GeometryRootPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The delegate returned yields the sharding value as
                                                /// an int, so no pointer handling is needed for this
                                                /// field.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_GlobalSharding Get_GlobalSharding {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_GlobalSharding>(get_GlobalShardingPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps get_MaterialsRootPtr. Its delegate also
                                                /// returns a bare nint, like the geometry and
                                                /// textures root getters.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_MaterialsRoot Get_MaterialsRoot {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_MaterialsRoot>(get_MaterialsRootPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps get_TexturesRootPtr, the last of the four
                                                /// field getters in slot order.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_TexturesRoot Get_TexturesRoot {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Get_TexturesRoot>(get_TexturesRootPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Wraps copyPtr. The delegate needs all four field
                                                /// values, because its signature has no optional
                                                /// parameters; values that should stay the same must
                                                /// be passed again.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Copy Copy {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Copy>(copyPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The Kotlin prefix keeps this property from taking
                                                /// the name of the Equals member that every struct
                                                /// inherits from object.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Equals KotlinEquals {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_Equals>(equalsPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The Kotlin prefix keeps this separate from the
                                                /// inherited GetHashCode, so the native hash is only
                                                /// used when this delegate is called explicitly.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_HashCode KotlinHashCode {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_HashCode>(hashCodePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The Kotlin prefix avoids hiding the inherited
                                                /// ToString. The delegate's result is a raw nint, not
                                                /// a managed string.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_ToString KotlinToString {
                                                    get {
                                                        return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.Func_ToString>(toStringPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The serializer table has six slots in the order
                                                /// type, instance, descriptor, child serializers,
                                                /// deserialize and serialize, which is 48 bytes on
                                                /// 64-bit.
                                                /// </summary>
                                                internal struct SerializerVTable {
                                                    /// <summary>
                                                    /// The slot order here is fixed: moving a field swaps
                                                    /// which native function each property wraps.
                                                    /// </summary>
                                                    private nint typePtr;
                                                    private nint instancePtr;
                                                    private nint get_DescriptorPtr;
                                                    private nint childSerializersPtr;
                                                    /// <summary>
                                                    /// Slots 4 and 5 hold deserialize and serialize, the
                                                    /// last two entries of this embedded table.
                                                    /// </summary>
                                                    private nint deserializePtr;
                                                    private nint serializePtr;
                                                    /// <summary>
                                                    /// Wraps slot 0 of the serializer table as a
                                                    /// parameterless delegate returning nint.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Type Type {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Type>(typePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Wraps instancePtr. Invoke the result first to get
                                                    /// the serializer handle that every other delegate in
                                                    /// this table takes as thiz.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Instance Instance {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// The descriptor getter's delegate returns a
                                                    /// SerialDescriptor handle for the serializer it is
                                                    /// given.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// The returned delegate yields a KotlinArray handle;
                                                    /// its element count and contents are not visible
                                                    /// from this signature.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_ChildSerializers ChildSerializers {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Wraps deserializePtr. The delegate reads a
                                                    /// SharedAssets value out of a decoder handle
                                                    /// supplied by the caller.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Deserialize Deserialize {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Wraps serializePtr. The delegate writes a given
                                                    /// SharedAssets handle into an encoder and returns
                                                    /// nothing.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Serialize Serialize {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Takes the serializer handle as thiz and returns an
                                                    /// array handle by value rather than a raw nint.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsOTGModelJsonManifestSharedAssetsSerializer__Internal thiz);
                                                    /// <summary>
                                                    /// The decoder handle is passed through unchanged.
                                                    /// The result is a new SharedAssets handle, which can
                                                    /// then be used as thiz for the field getters in
                                                    /// SharedAssetsVTable.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate ViewablesModelsOTGModelJsonManifestSharedAssets__Internal Func_Deserialize(ViewablesModelsOTGModelJsonManifestSharedAssetsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                    /// <summary>
                                                    /// Returns a typed descriptor handle, unlike the Type
                                                    /// delegates, which return a bare nint.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsOTGModelJsonManifestSharedAssetsSerializer__Internal thiz);
                                                    /// <summary>
                                                    /// This takes no arguments and returns the
                                                    /// SharedAssets serializer handle, which is the first
                                                    /// thing to obtain before calling Serialize,
                                                    /// Deserialize or the descriptor getter.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate ViewablesModelsOTGModelJsonManifestSharedAssetsSerializer__Internal Func_Instance();
                                                    /// <summary>
                                                    /// The return type is void, so output reaches only
                                                    /// the encoder and there is no managed result or
                                                    /// status code to check.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(ViewablesModelsOTGModelJsonManifestSharedAssetsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsOTGModelJsonManifestSharedAssets__Internal value);
                                                    /// <summary>
                                                    /// This is a parameterless type handle getter
                                                    /// declared inside the serializer table.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }
                                                /// <summary>
                                                /// This companion table has the same three-slot shape
                                                /// as the manifest's CompanionVTable, but its
                                                /// delegates use SharedAssets companion handles, so
                                                /// the two tables' delegates are not interchangeable.
                                                /// </summary>
                                                internal struct CompanionVTable {
                                                    private nint typePtr;
                                                    private nint instancePtr;
                                                    private nint serializerPtr;
                                                    /// <summary>
                                                    /// Wraps typePtr of the embedded companion table,
                                                    /// which sits at offset 168 within SharedAssetsVTable
                                                    /// on 64-bit.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable.Func_Type Type {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable.Func_Type>(typePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Wraps instancePtr. The delegate returns the
                                                    /// SharedAssets companion handle that Serializer
                                                    /// expects as its argument.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable.Func_Instance Instance {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// Wraps serializerPtr. It gives the same chain as
                                                    /// the manifest companion: Instance, then Serializer,
                                                    /// ending in a KSerializer handle.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable.Func_Serializer Serializer {
                                                        get {
                                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace.ModelsNamespace.OTGModelJsonVTable.ManifestVTable.SharedAssetsVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                        }
                                                    }
                                                    /// <summary>
                                                    /// This takes no arguments and returns the
                                                    /// SharedAssets companion handle by value.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate ViewablesModelsOTGModelJsonManifestSharedAssetsCompanion__Internal Func_Instance();
                                                    /// <summary>
                                                    /// The SharedAssets companion handle goes in as thiz,
                                                    /// and a general KSerializer handle comes out.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsOTGModelJsonManifestSharedAssetsCompanion__Internal thiz);
                                                    /// <summary>
                                                    /// This is a parameterless type handle getter for the
                                                    /// SharedAssets companion.
                                                    /// </summary>
                                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }
                                                /// <summary>
                                                /// Each string is marshalled to a null-terminated
                                                /// UTF-8 buffer for the duration of the call, and a
                                                /// null managed string becomes a null pointer. For
                                                /// example, "geo/é" becomes 6 bytes plus the
                                                /// terminator, because é takes 2 bytes in UTF-8.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestSharedAssets__Internal Func_Copy(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string geometryRoot, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string materialsRoot, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string texturesRoot, int globalSharding);
                                                /// <summary>
                                                /// U1 marshals the return value as a single byte.
                                                /// Without it, bool would default to a 4-byte BOOL
                                                /// and read bytes the native side did not set.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz, KotlinAny__Internal other);
                                                /// <summary>
                                                /// Takes a SharedAssets handle and returns the
                                                /// geometry root as a raw nint, with no string
                                                /// conversion.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_GeometryRoot(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz);
                                                /// <summary>
                                                /// Returns a plain 32-bit int, the same width as the
                                                /// globalSharding parameter of both constructors and
                                                /// Copy.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate int Func_Get_GlobalSharding(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz);
                                                /// <summary>
                                                /// The materials root comes back as a bare nint, just
                                                /// as the geometry root does.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_MaterialsRoot(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz);
                                                /// <summary>
                                                /// The textures root comes back as a bare nint, the
                                                /// last of the three pointer-returning field getters.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Get_TexturesRoot(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz);
                                                /// <summary>
                                                /// Returns the native 32-bit hash for a SharedAssets
                                                /// handle. It is reached only through KotlinHashCode.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz);
                                                /// <summary>
                                                /// The leading int seen1 and the trailing marker
                                                /// handle surround the same four values that
                                                /// Func_SharedAssets_ takes. The three string
                                                /// parameters are UTF-8 marshalled, as in Copy.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestSharedAssets__Internal Func_SharedAssets(int seen1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string geometryRoot, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string materialsRoot, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string texturesRoot, int globalSharding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                /// <summary>
                                                /// Builds a SharedAssets handle from only the four
                                                /// field values, in the order geometry root,
                                                /// materials root, textures root and sharding. This
                                                /// order differs from the getter slot order.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ViewablesModelsOTGModelJsonManifestSharedAssets__Internal Func_SharedAssets_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string geometryRoot, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string materialsRoot, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string texturesRoot, int globalSharding);
                                                /// <summary>
                                                /// Returns the text form as a raw nint, matching the
                                                /// Assets ToString delegate.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_ToString(ViewablesModelsOTGModelJsonManifestSharedAssets__Internal thiz);
                                                /// <summary>
                                                /// This is a parameterless SharedAssets type getter,
                                                /// wrapped by the Type property of
                                                /// SharedAssetsVTable.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Takes the manifest handle plus replacement Assets
                                            /// and SharedAssets handles and returns a new manifest
                                            /// handle. To change only one part, pass the other part
                                            /// as obtained from its getter.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGModelJsonManifest__Internal Func_Copy(ViewablesModelsOTGModelJsonManifest__Internal thiz, ViewablesModelsOTGModelJsonManifestAssets__Internal assets, ViewablesModelsOTGModelJsonManifestSharedAssets__Internal sharedAssets);
                                            /// <summary>
                                            /// U1 again restricts the returned bool to one byte, so
                                            /// that the native result is read at the width the
                                            /// native side writes.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ViewablesModelsOTGModelJsonManifest__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// The Assets handle returned here is the thiz that
                                            /// every delegate in AssetsVTable takes.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGModelJsonManifestAssets__Internal Func_Get_Assets(ViewablesModelsOTGModelJsonManifest__Internal thiz);
                                            /// <summary>
                                            /// The SharedAssets handle returned here can be passed
                                            /// as thiz to the getters, Copy, KotlinEquals and the
                                            /// other SharedAssetsVTable delegates, or as the value
                                            /// argument of Serialize.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsOTGModelJsonManifestSharedAssets__Internal Func_Get_SharedAssets(ViewablesModelsOTGModelJsonManifest__Internal thiz);
                                            /// <summary>
                                            /// Returns the native 32-bit hash of a manifest handle;
                                            /// it takes no other argument.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ViewablesModelsOTGModelJsonManifest__Internal thiz);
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
