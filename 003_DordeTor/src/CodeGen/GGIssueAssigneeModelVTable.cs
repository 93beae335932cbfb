/*
 * Mirrors the native function table for the issue-assignee model, its serializer object and its
 * companion object. The embedded SerializerVTable and CompanionVTable structs and the private
 * pointers that follow sit in declaration order, so that order determines which native address
 * each accessor reads. Model handles flow between the functions: the constructors and Copy return
 * them; Get_Type, Get_Uid, KotlinEquals, KotlinHashCode and KotlinToString take them as thiz; and
 * the serializer's Deserialize produces them from a decoder, while Serialize writes them to an
 * encoder. Every accessor builds a Cdecl delegate from its pointer on each read.
 */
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct IssuesNamespace
                                {
                                    internal struct GGIssueAssigneeModelVTable
                                    {
                                        /// <summary>
                                        /// Groups the serializer object's six function pointers.
                                        /// Embedded by value, they take six consecutive slots ahead
                                        /// of the companion entries.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// The first slot of the serializer group.
                                            /// </summary>
                                            private System.IntPtr typePtr;

                                            /// <summary>
                                            /// Each read creates a new delegate. A caller invoking
                                            /// it often can hold on to the result.
                                            /// </summary>
                                            public SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Type>(typePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Returns the serializer object itself. Its handle is
                                            /// the thiz that the remaining serializer functions
                                            /// expect.
                                            /// </summary>
                                            private System.IntPtr instancePtr;

                                            /// <summary>
                                            /// Takes no arguments. Call it first to get the thiz
                                            /// needed by Get_Descriptor, ChildSerializers,
                                            /// Deserialize and Serialize.
                                            /// </summary>
                                            public SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Instance>(instancePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueAssigneeModelSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Its function maps a serializer handle to a
                                            /// descriptor handle.
                                            /// </summary>
                                            private System.IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Returns the descriptor as an opaque handle. Nothing
                                            /// in this struct reads inside it.
                                            /// </summary>
                                            public SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesGGIssueAssigneeModelSerializer__Internal thiz);
                                            /// <summary>
                                            /// Its function returns an array handle for the
                                            /// serializer's child serializers.
                                            /// </summary>
                                            private System.IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// The result is an opaque array handle. Reading its
                                            /// elements has to go through functions outside this
                                            /// struct.
                                            /// </summary>
                                            public SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesGGIssueAssigneeModelSerializer__Internal thiz);
                                            /// <summary>
                                            /// Its function reads one model from a decoder.
                                            /// </summary>
                                            private System.IntPtr deserializePtr;

                                            /// <summary>
                                            /// Takes the serializer handle and a decoder handle,
                                            /// and returns a new model handle built from what the
                                            /// decoder supplies.
                                            /// </summary>
                                            public SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Deserialize>(deserializePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueAssigneeModel__Internal Func_Deserialize(ModelsIssuesGGIssueAssigneeModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Its function writes one model to an encoder.
                                            /// </summary>
                                            private System.IntPtr serializePtr;

                                            /// <summary>
                                            /// The inverse of Deserialize: takes the serializer, an
                                            /// encoder and a model handle, and returns nothing.
                                            /// Results show up only through the encoder.
                                            /// </summary>
                                            public SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Serialize>(serializePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsIssuesGGIssueAssigneeModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesGGIssueAssigneeModel__Internal value);
                                        }

                                        /// <summary>
                                        /// Groups the companion object's three function pointers,
                                        /// which sit directly after the serializer group.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// The first slot of the companion group.
                                            /// </summary>
                                            private System.IntPtr typePtr;

                                            public CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type>(typePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Returns the companion object's handle, which
                                            /// Serializer then takes as thiz.
                                            /// </summary>
                                            private System.IntPtr instancePtr;

                                            /// <summary>
                                            /// Takes no arguments. Its result is the thiz for
                                            /// Serializer.
                                            /// </summary>
                                            public CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance>(instancePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueAssigneeModelCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Its function returns a general serializer handle for
                                            /// the model, reached from the companion.
                                            /// </summary>
                                            private System.IntPtr serializerPtr;

                                            /// <summary>
                                            /// Returns that handle as a KSerializer handle rather
                                            /// than the specific serializer type above.
                                            /// </summary>
                                            public CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Serializer>(serializerPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesGGIssueAssigneeModelCompanion__Internal thiz);
                                        }

                                        /// <summary>
                                        /// The outer table's own type pointer, placed after both
                                        /// embedded groups.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer
                                        /// unconverted.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Embedding these two groups by value places their nine
                                        /// pointers inline. Their order relative to each other and
                                        /// to typePtr must match the native block.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Its function is the constructor variant that takes seen1
                                        /// and a serialization constructor marker along with uid
                                        /// and type.
                                        /// </summary>
                                        private System.IntPtr gGIssueAssigneeModelPtr;

                                        /// <summary>
                                        /// Passes seen1, uid, type and the marker through
                                        /// unchanged, and returns a new model handle.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_GGIssueAssigneeModel GGIssueAssigneeModel => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_GGIssueAssigneeModel>(gGIssueAssigneeModelPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueAssigneeModel__Internal Func_GGIssueAssigneeModel(int seen1, OxygenUid__Internal uid, ModelsIssuesGGIssueAssigneeTypeEnum__Internal type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// The trailing underscore tells this second constructor
                                        /// apart from the one above. It takes only uid and type.
                                        /// </summary>
                                        private System.IntPtr gGIssueAssigneeModel_Ptr;

                                        /// <summary>
                                        /// Builds a model from a uid handle and a type handle. The
                                        /// returned handle is what Get_Type, Get_Uid and Copy take
                                        /// as thiz.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_GGIssueAssigneeModel_ GGIssueAssigneeModel_ => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_GGIssueAssigneeModel_>(gGIssueAssigneeModel_Ptr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueAssigneeModel__Internal Func_GGIssueAssigneeModel_(OxygenUid__Internal uid, ModelsIssuesGGIssueAssigneeTypeEnum__Internal type);
                                        /// <summary>
                                        /// Its function reads a model's assignee type.
                                        /// </summary>
                                        private System.IntPtr get_TypePtr;

                                        /// <summary>
                                        /// Returns the type as an enum handle rather than a managed
                                        /// enum value.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_Get_Type>(get_TypePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueAssigneeTypeEnum__Internal Func_Get_Type(ModelsIssuesGGIssueAssigneeModel__Internal thiz);
                                        /// <summary>
                                        /// Its function reads a model's uid.
                                        /// </summary>
                                        private System.IntPtr get_UidPtr;

                                        /// <summary>
                                        /// Returns the uid as a handle.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_Get_Uid>(get_UidPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_Uid(ModelsIssuesGGIssueAssigneeModel__Internal thiz);
                                        /// <summary>
                                        /// These two pointers have no delegate accessor here, yet
                                        /// they still occupy their slots. Removing either one would
                                        /// shift copyPtr and every pointer after it onto the wrong
                                        /// native function.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        /// <summary>
                                        /// Its function makes a new model from an existing one.
                                        /// </summary>
                                        private System.IntPtr copyPtr;

                                        /// <summary>
                                        /// Takes the source model as thiz plus the uid and type for
                                        /// the result, and returns a separate model handle.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_Copy>(copyPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueAssigneeModel__Internal Func_Copy(ModelsIssuesGGIssueAssigneeModel__Internal thiz, OxygenUid__Internal uid, ModelsIssuesGGIssueAssigneeTypeEnum__Internal type);
                                        /// <summary>
                                        /// Its function compares a model with any other object.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;

                                        /// <summary>
                                        /// Named KotlinEquals so that this property does not hide
                                        /// the Equals method every struct inherits. It compares
                                        /// using the native function rather than managed equality.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// U1 reads the result as a single byte. Without it, a bool
                                        /// would be marshalled as a four-byte value, and the upper
                                        /// bytes of the native result would be read as well.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsIssuesGGIssueAssigneeModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Its function returns the model's hash.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Named KotlinHashCode so it stays apart from the
                                        /// inherited GetHashCode. The int comes straight from the
                                        /// native side.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_HashCode>(hashCodePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsIssuesGGIssueAssigneeModel__Internal thiz);
                                        /// <summary>
                                        /// The last slot in the table.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Named KotlinToString to avoid hiding the inherited
                                        /// ToString. The raw IntPtr result is handed back for the
                                        /// caller to convert.
                                        /// </summary>
                                        public GGIssueAssigneeModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeModelVTable.Func_ToString>(toStringPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsIssuesGGIssueAssigneeModel__Internal thiz);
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
