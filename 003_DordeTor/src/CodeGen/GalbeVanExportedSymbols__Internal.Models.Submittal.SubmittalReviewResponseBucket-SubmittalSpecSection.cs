/*
 * Describes, as plain structs, tables of native function pointers that a native library exports
 * for a group of submittal model types, and turns each pointer into a callable managed delegate.
 * Each table struct keeps its pointers as private IntPtr fields. C# structs default to sequential
 * layout, so the order in which the fields are declared is the memory layout. The public
 * properties read one field and wrap it with Marshal.GetDelegateForFunctionPointer. Every delegate
 * uses the Cdecl convention, sends strings as UTF-8 and receives native strings back as raw IntPtr
 * values. Nested serializer and companion tables sit inline inside the larger tables, so their
 * pointers follow the outer ones in memory.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    /**
     * <summary>A class representing a native library exported symbols</summary>
     */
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct SubmittalNamespace
                                {
                                    internal partial struct SubmittalReviewResponseBucketVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer; the value
                                        /// is passed back unchanged and never interpreted on this
                                        /// side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Lays out the function pointers for the review response model
                                    /// in this order: a type entry, a constructor, two property
                                    /// getters, two unexposed slots, copy, equality, hash and text
                                    /// conversion. Reading it from native memory depends on this
                                    /// exact order and on the count of ten pointer-sized fields.
                                    /// </summary>
                                    internal struct SubmittalReviewResponseModelVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Builds a new model from a uid value and a label. The
                                        /// marshaler converts the label to a null-terminated UTF-8
                                        /// buffer only for the duration of the call and frees it
                                        /// afterwards.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalReviewResponseModel__Internal Func_SubmittalReviewResponseModel(SubmittalReviewResponseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)]string label);

                                        /// <summary>
                                        /// Returns the label as a raw pointer rather than a string,
                                        /// so the marshaler neither converts nor frees it. The
                                        /// caller must read it itself, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Label(ModelsSubmittalSubmittalReviewResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid by value in the same internal struct
                                        /// form that the constructor accepts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SubmittalReviewResponseUid__Internal Func_Get_Uid(ModelsSubmittalSubmittalReviewResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Produces a new model from an existing one plus a
                                        /// replacement uid and label. Both values are always
                                        /// passed, since there are no optional arguments at this
                                        /// boundary.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalReviewResponseModel__Internal Func_Copy(ModelsSubmittalSubmittalReviewResponseModel__Internal thiz, SubmittalReviewResponseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)]string label);

                                        /// <summary>
                                        /// The one-byte return marshaling reads a single byte as
                                        /// the result, where default bool marshaling would read
                                        /// four. The other argument is typed as any Kotlin object,
                                        /// so comparing against a different type is a legal call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalReviewResponseModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns a 32-bit hash computed on the native side; it
                                        /// has no tie to the C# hash of this struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ModelsSubmittalSubmittalReviewResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Like the label getter, hands back an unconverted native
                                        /// string pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSubmittalReviewResponseModel__Internal thiz);

                                        /// <summary>
                                        /// The slot order below must mirror the native table
                                        /// exactly. The fields are private, so callers reach them
                                        /// only through the delegate properties.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr submittalReviewResponseModelPtr;

                                        private IntPtr get_LabelPtr;

                                        private IntPtr get_UidPtr;

                                        /// <summary>
                                        /// These two slots have no property, but they still occupy
                                        /// pointer-sized space; removing either would shift copyPtr
                                        /// and every later field onto the wrong entry.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each property converts its pointer on every access. If
                                        /// the pointer is zero, as in a default-constructed struct,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_SubmittalReviewResponseModel SubmittalReviewResponseModel => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewResponseModel>(submittalReviewResponseModelPtr);

                                        public Func_Get_Label Get_Label => Marshal.GetDelegateForFunctionPointer<Func_Get_Label>(get_LabelPtr);

                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix keeps this member apart from the
                                        /// Equals, GetHashCode and ToString members that every
                                        /// struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    /// <summary>
                                    /// Holds the reviewer's own eleven pointer slots, followed by
                                    /// its serializer and companion tables stored by value, so the
                                    /// whole block is read as one contiguous region.
                                    /// </summary>
                                    internal struct SubmittalReviewerVTable
                                    {
                                        /// <summary>
                                        /// Six slots for the reviewer's serializer: type, singleton
                                        /// instance, descriptor getter, child serializers, and the
                                        /// decode and encode entry points.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Returns the serializer object itself, which each
                                            /// later delegate in this table takes as its first
                                            /// argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalReviewerSerializer__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSubmittalSubmittalReviewerSerializer__Internal thiz);

                                            /// <summary>
                                            /// Returns a Kotlin array wrapper rather than a managed
                                            /// array, so no elements are marshaled here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSubmittalSubmittalReviewerSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads a reviewer from a decoder handle. Serialize
                                            /// below is its inverse: it writes a given reviewer to
                                            /// an encoder and returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalReviewer__Internal Func_Deserialize(ModelsSubmittalSubmittalReviewerSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSubmittalSubmittalReviewerSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSubmittalSubmittalReviewer__Internal value);

                                            /// <summary>
                                            /// These pointer fields appear in the same order as the
                                            /// delegate properties below, one slot per property.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }
                                        /// <summary>
                                        /// Three slots for the reviewer's companion: type,
                                        /// instance, and a call that returns a generic serializer
                                        /// handle for the companion passed in.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalReviewerCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSubmittalSubmittalReviewerCompanion__Internal thiz);

                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// One of two constructors. Besides the id and status, it
                                        /// takes an Int32 and a serialization constructor marker,
                                        /// so it has its own slot and its own property, distinct
                                        /// from the two-argument form.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalReviewer__Internal Func_SubmittalReviewer(Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)]string reviewerId, ModelsSubmittalSubmittalStatus__Internal status, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// The trailing underscore separates this two-argument
                                        /// constructor from the one above; its pointer is
                                        /// submittalReviewer_Ptr, the third slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalReviewer__Internal Func_SubmittalReviewer_([MarshalAs(UnmanagedType.LPUTF8Str)]string reviewerId, ModelsSubmittalSubmittalStatus__Internal status);

                                        /// <summary>
                                        /// Like the other string getters in this file, returns the
                                        /// id as an unconverted pointer that the caller must read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ReviewerId(ModelsSubmittalSubmittalReviewer__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatus__Internal Func_Get_Status(ModelsSubmittalSubmittalReviewer__Internal thiz);

                                        /// <summary>
                                        /// Mirrors the model's copy, but with reviewer id and
                                        /// status as the replacement values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalReviewer__Internal Func_Copy(ModelsSubmittalSubmittalReviewer__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string reviewerId, ModelsSubmittalSubmittalStatus__Internal status);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalReviewer__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ModelsSubmittalSubmittalReviewer__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSubmittalReviewer__Internal thiz);

                                        private IntPtr typePtr;

                                        private IntPtr submittalReviewerPtr;

                                        private IntPtr submittalReviewer_Ptr;

                                        private IntPtr get_ReviewerIdPtr;

                                        private IntPtr get_StatusPtr;

                                        /// <summary>
                                        /// These slots are kept only for layout. The inline
                                        /// serializer table begins after the copy, equals, hash and
                                        /// text slots that follow them.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Public and stored inline, so callers can reach a nested
                                        /// entry directly, for example serializer.Deserialize,
                                        /// which converts that nested pointer the same way as the
                                        /// outer properties do.
                                        /// </summary>
                                        public SubmittalReviewerVTable.SerializerVTable serializer;

                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// As in the model table, each access converts the pointer
                                        /// afresh, and a zero pointer makes the conversion throw.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_SubmittalReviewer SubmittalReviewer => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewer>(submittalReviewerPtr);

                                        public Func_SubmittalReviewer_ SubmittalReviewer_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalReviewer_>(submittalReviewer_Ptr);

                                        public Func_Get_ReviewerId Get_ReviewerId => Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewerId>(get_ReviewerIdPtr);

                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    internal partial struct SubmittalSpecSectionVTable
                                    {
                                        /// <summary>
                                        /// Same slot order as the reviewer table: type, two
                                        /// constructors, two getters, two unexposed slots, copy,
                                        /// equals, hash and text, then the inline serializer and
                                        /// companion tables.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr submittalSpecSectionPtr;

                                        private IntPtr submittalSpecSection_Ptr;

                                        private IntPtr get_NamePtr;

                                        private IntPtr get_NumPtr;

                                        /// <summary>
                                        /// Kept only to hold layout; no property reads them.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Embedded by value after toStringPtr, as in the reviewer
                                        /// table, so this block is also read as one contiguous
                                        /// region.
                                        /// </summary>
                                        public SubmittalSpecSectionVTable.SerializerVTable serializer;

                                        public SubmittalSpecSectionVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// The type and the two constructor properties convert
                                        /// their slots the same way as in the other tables,
                                        /// including the exception on a zero pointer.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_SubmittalSpecSection SubmittalSpecSection => Marshal.GetDelegateForFunctionPointer<Func_SubmittalSpecSection>(submittalSpecSectionPtr);

                                        public Func_SubmittalSpecSection_ SubmittalSpecSection_ => Marshal.GetDelegateForFunctionPointer<Func_SubmittalSpecSection_>(submittalSpecSection_Ptr);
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
