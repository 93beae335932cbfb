/*
 * Declares the managed side of a native library's exported function tables for the ACM submittal
 * namespaces and the viewables models, starting with the bubble manifest JSON type. Each table
 * struct uses sequential layout, so its fields line up slot by slot with a native block of
 * function pointers. Most tables also expose properties that turn a stored pointer into a Cdecl
 * delegate each time they are read. Instance entries take the receiver handle as an explicit first
 * argument named thiz, so a caller first gets a handle, for example from a Get or Instance entry,
 * and then passes it back in. Nested tables are embedded inline, which makes field order
 * significant across the whole hierarchy.
 */
using System;
using System.Runtime.InteropServices;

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
                            internal partial struct SyncNamespace
                            {
                                internal partial struct TypesNamespace
                                {
                                    internal partial struct SubmittalsNamespace
                                    {
                                        internal partial struct SubmittalsACMNamespaceVTable
                                        {
                                            internal partial struct WipdmStgNamespace
                                            {
                                                /// <summary>
                                                /// Each read builds a new delegate from the stored
                                                /// pointer, so a caller making many calls should keep
                                                /// the delegate rather than re-read the property.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>
                                                /// Cdecl here must match the native export; with a
                                                /// mismatched convention the stack is not cleaned up
                                                /// correctly on return.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncTypesSubmittalsSubmittalsACMNamespace__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Sequential layout makes the single pointer below the
                                            /// first and only slot, so the native table must put
                                            /// this entry at offset zero of the struct.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct WipdmNamespace
                                            {
                                                /// <summary>
                                                /// Filled by the native side when the table is
                                                /// overlaid; the managed code only reads it.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Marshal.GetDelegateForFunctionPointer throws
                                                /// ArgumentNullException if this pointer is still
                                                /// zero, so the property must not be read before the
                                                /// table is populated.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncTypesSubmittalsSubmittalsACMNamespace__Internal Func_Get();
                                            }

                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct WipdmEmeaStgNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncTypesSubmittalsSubmittalsACMNamespace__Internal Func_Get();
                                            }

                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct WipdmEmeaProdNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncTypesSubmittalsSubmittalsACMNamespace__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// These shared delegate types take a namespace handle,
                                            /// as returned by one of the Get entries above, and
                                            /// return handles for its environment and region.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkForgeAPIEnvironment__Internal Func_Get_ForgeAPIEnvironment(SyncTypesSubmittalsSubmittalsACMNamespace__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate NetworkForgeRegion__Internal Func_Get_ForgeRegion(SyncTypesSubmittalsSubmittalsACMNamespace__Internal thiz);

                                            /// <summary>
                                            /// Returns a raw pointer rather than a marshaled
                                            /// string, so the caller has to convert it and decide
                                            /// how the underlying memory is handled.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Namespace(SyncTypesSubmittalsSubmittalsACMNamespace__Internal thiz);

                                            /// <summary>
                                            /// A parameterless Type entry returning IntPtr appears
                                            /// in every shown table; it is called without any
                                            /// instance handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                    }
                                }
                            }

                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct ViewablesNamespace
                            {
                                /// <summary>
                                /// Field order here is the native layout: the analytics table comes
                                /// first, followed inline by the models and repositories blocks,
                                /// and reordering them would shift every offset after the change.
                                /// </summary>
                                public ViewableSyncAnalyticsVTable viewableSyncAnalytics;
                                public ModelsNamespace models;
                                public RepositoriesNamespace repositories;

                                /// <summary>
                                /// Has only two slots, a Type entry and an analytics callback, in
                                /// that order.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct ViewableSyncAnalyticsVTable
                                {
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Read-only view of the first slot; like every accessor here,
                                    /// it wraps the pointer anew on each access.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    private IntPtr gotEmptyHashDataPtr;
                                    public Func_GotEmptyHashData GotEmptyHashData => Marshal.GetDelegateForFunctionPointer<Func_GotEmptyHashData>(gotEmptyHashDataPtr);

                                    /// <summary>
                                    /// Both strings are marshaled as null-terminated UTF-8 into
                                    /// temporary native buffers that the marshaler frees after the
                                    /// call returns, so the native side must copy them if it keeps
                                    /// them; a null string is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_GotEmptyHashData(ViewablesViewableSyncAnalytics__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string hashlistPath, int numberEmpty, [MarshalAs(UnmanagedType.LPUTF8Str)] string hashes);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct ModelsNamespace
                                {
                                    /// <summary>
                                    /// Eleven model tables are embedded one after another in this
                                    /// exact order; each is inline rather than a pointer, so the
                                    /// size of each earlier table determines where the later ones
                                    /// start.
                                    /// </summary>
                                    public BubbleManifestJsonVTable bubbleManifestJson;
                                    public F2DManifestJsonVTable f2DManifestJson;
                                    public OTGModelJsonVTable oTGModelJson;
                                    public OTGResourceHashVTable oTGResourceHash;
                                    public OTGResourceModelVTable oTGResourceModel;
                                    public OTGResourceTypeVTable oTGResourceType;
                                    public OtgManifestVTable otgManifest;
                                    public PDBFilePathsVTable pDBFilePaths;
                                    public ViewableHealthStatisticsVTable viewableHealthStatistics;
                                    public ViewableManifestModelVTable viewableManifestModel;
                                    public ViewableSceneModelVTable viewableSceneModel;

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct BubbleManifestJsonVTable
                                    {
                                        /// <summary>
                                        /// Slots run as Type, two BubbleManifestJson entries, the
                                        /// three property getters, three component slots, then
                                        /// Copy, equals, ExtractOtg, hashCode and toString,
                                        /// followed by the embedded serializer, child and companion
                                        /// tables.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private IntPtr bubbleManifestJsonPtr;
                                        /// <summary>
                                        /// BubbleManifestJson and BubbleManifestJson_ are two
                                        /// distinct slots; the trailing underscore only keeps the
                                        /// C# member names apart, and each maps to its own pointer.
                                        /// </summary>
                                        public Func_BubbleManifestJson BubbleManifestJson => Marshal.GetDelegateForFunctionPointer<Func_BubbleManifestJson>(bubbleManifestJsonPtr);

                                        private IntPtr bubbleManifestJson_Ptr;
                                        public Func_BubbleManifestJson_ BubbleManifestJson_ => Marshal.GetDelegateForFunctionPointer<Func_BubbleManifestJson_>(bubbleManifestJson_Ptr);

                                        private IntPtr get_ChildrenPtr;
                                        public Func_Get_Children Get_Children => Marshal.GetDelegateForFunctionPointer<Func_Get_Children>(get_ChildrenPtr);

                                        private IntPtr get_GuidPtr;
                                        public Func_Get_Guid Get_Guid => Marshal.GetDelegateForFunctionPointer<Func_Get_Guid>(get_GuidPtr);

                                        private IntPtr get_UrnPtr;
                                        public Func_Get_Urn Get_Urn => Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);

                                        /// <summary>
                                        /// These three slots have no delegate accessor, but they
                                        /// still take pointer-sized space, so removing them would
                                        /// move copyPtr and every later field to the wrong offset.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;

                                        private IntPtr copyPtr;
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        private IntPtr equalsPtr;
                                        /// <summary>
                                        /// A property named Equals would hide System.Object.Equals
                                        /// on this struct, so the Kotlin equality, hash and string
                                        /// entries are exposed under prefixed names.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        private IntPtr extractOtgPtr;
                                        public Func_ExtractOtg ExtractOtg => Marshal.GetDelegateForFunctionPointer<Func_ExtractOtg>(extractOtgPtr);

                                        private IntPtr hashCodePtr;
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        private IntPtr toStringPtr;
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The serializer, child and companion tables follow the
                                        /// last function pointer inline, so their offsets depend on
                                        /// the exact count of IntPtr fields above.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public BubbleManifestChildVTable bubbleManifestChild;
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Offers the entries a serializer needs: Instance yields
                                        /// the serializer handle that every other entry takes as
                                        /// thiz.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SerializerVTable
                                        {
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private IntPtr instancePtr;
                                            /// <summary>
                                            /// Call this first; its result is the thiz argument for
                                            /// Get_Descriptor, ChildSerializers, Deserialize and
                                            /// Serialize.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            private IntPtr get_DescriptorPtr;
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            private IntPtr childSerializersPtr;
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            private IntPtr deserializePtr;
                                            /// <summary>
                                            /// Reads from the given decoder handle and returns a
                                            /// new bubble manifest handle, for example
                                            /// Deserialize(Instance(), decoder).
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            private IntPtr serializePtr;
                                            /// <summary>
                                            /// Writes the value handle through the encoder handle
                                            /// and returns nothing, so any failure has to surface
                                            /// from the native side.
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsBubbleManifestJsonSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsBubbleManifestJson__Internal Func_Deserialize(ViewablesModelsBubbleManifestJsonSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsBubbleManifestJsonSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsBubbleManifestJsonSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Argument order is serializer, encoder, value;
                                            /// swapping the encoder and value handles would not be
                                            /// caught at compile time if both are pointer-based.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ViewablesModelsBubbleManifestJsonSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsBubbleManifestJson__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct BubbleManifestChildVTable
                                        {
                                            /// <summary>
                                            /// Mirrors the parent table's layout, but only the
                                            /// first four slots have accessors; the rest are kept
                                            /// purely to hold their positions.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private IntPtr bubbleManifestChildPtr;
                                            public Func_BubbleManifestChild BubbleManifestChild => Marshal.GetDelegateForFunctionPointer<Func_BubbleManifestChild>(bubbleManifestChildPtr);

                                            private IntPtr bubbleManifestChild_Ptr;
                                            public Func_BubbleManifestChild_ BubbleManifestChild_ => Marshal.GetDelegateForFunctionPointer<Func_BubbleManifestChild_>(bubbleManifestChild_Ptr);

                                            private IntPtr get_ChildrenPtr;
                                            public Func_Get_Children Get_Children => Marshal.GetDelegateForFunctionPointer<Func_Get_Children>(get_ChildrenPtr);

                                            /// <summary>
                                            /// Unlike the parent table, the Guid getter here has no
                                            /// accessor; it still sits between get_ChildrenPtr and
                                            /// get_MimePtr in the layout.
                                            /// </summary>
                                            private IntPtr get_GuidPtr;

                                            private IntPtr get_MimePtr;
                                            private IntPtr get_OtgManifestPtr;
                                            private IntPtr get_RolePtr;
                                            private IntPtr get_TypePtr;
                                            private IntPtr get_UrnPtr;

                                            /// <summary>
                                            /// Seven component slots here, against three in the
                                            /// parent table, so the two layouts are not
                                            /// interchangeable.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr component3;
                                            private IntPtr component4;
                                            private IntPtr component5;
                                            private IntPtr component6;
                                            private IntPtr component7;

                                            /// <summary>
                                            /// Copy, equals, hashCode and toString keep the same
                                            /// relative order as in the parent table but are stored
                                            /// without accessors.
                                            /// </summary>
                                            private IntPtr copyPtr;

                                            private IntPtr equalsPtr;

                                            private IntPtr hashCodePtr;

                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// These two tables are embedded inline after
                                            /// toStringPtr, so they start directly after the last
                                            /// pointer slot of this struct.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            public CompanionVTable companion;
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
