/*
 * Describes native function tables for an issue-filter model and for a set of filter-field values,
 * all nested in partial structs. Each table is a run of IntPtr slots. Read-only properties turn a
 * slot into a Cdecl delegate when read. FilterVTable holds the filter's own entries, then its
 * serializer and companion tables embedded inline, so those nested pointers follow its own.
 * FilterFieldVTable holds a type slot and a field getter, then one single-pointer struct per field
 * value, each with a no-argument getter returning a ModelsIssuesFilterField__Internal. Slot order
 * is the contract with the native side: adding, removing or reordering a field shifts every later
 * offset.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                    internal partial struct FilterVTable
                                    {
                                        /// <summary>
                                        /// First slot of the filter table; Type reads it as a
                                        /// no-argument function returning a raw IntPtr. Like every
                                        /// slot here, it is private and nothing in this part
                                        /// assigns it, so its value comes only from whatever fills
                                        /// the struct's memory.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Entry that builds a filter from seen1, three strings and
                                        /// a serialization constructor marker; Filter wraps it.
                                        /// </summary>
                                        private IntPtr filterPtr;

                                        /// <summary>
                                        /// Entry for the three-string constructor. It sits right
                                        /// after filterPtr, so swapping the two would make Filter
                                        /// and Filter_ call each other's code with the wrong
                                        /// argument list.
                                        /// </summary>
                                        private IntPtr filter_Ptr;

                                        /// <summary>
                                        /// The three getter slots appear in the same field,
                                        /// operator, value order as the strings taken by the
                                        /// constructor and copy delegates.
                                        /// </summary>
                                        private IntPtr get_FieldPtr;

                                        private IntPtr get_OperatorPtr;

                                        private IntPtr get_ValuePtr;

                                        /// <summary>
                                        /// component1 through component3 have no delegate
                                        /// properties in this part, but each still takes one
                                        /// pointer-sized slot, so copyPtr and everything after it
                                        /// keep their offsets.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        /// <summary>
                                        /// Entry for copy. Func_Copy takes the source handle plus
                                        /// all three strings and returns a new handle.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// equalsPtr, hashCodePtr and toStringPtr are the last of
                                        /// the thirteen pointers this part declares before the
                                        /// embedded serializer table.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, not by reference, so its six pointers
                                        /// are laid out inline right after toStringPtr. Counting
                                        /// only the fields shown, that is slot 13, or byte 104 with
                                        /// 8-byte pointers (13 × 8).
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// Also embedded inline, after the serializer's six slots:
                                        /// slot 19, or byte 152 with 8-byte pointers (19 × 8).
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer
                                        /// again and builds a new delegate, so a caller that
                                        /// invokes often can keep the result. A zero slot makes
                                        /// that call throw ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Pass seen1 as the native side expects; its meaning is
                                        /// set there, not in this code.
                                        /// </summary>
                                        public Func_Filter Filter => Marshal.GetDelegateForFunctionPointer<Func_Filter>(filterPtr);

                                        /// <summary>
                                        /// All three strings are marshalled as null-terminated
                                        /// UTF-8 for the call.
                                        /// </summary>
                                        public Func_Filter_ Filter_ => Marshal.GetDelegateForFunctionPointer<Func_Filter_>(filter_Ptr);

                                        /// <summary>
                                        /// The return is a raw IntPtr, not a string, so the caller
                                        /// must decode the text itself. Nothing here states who
                                        /// frees that memory.
                                        /// </summary>
                                        public Func_Get_Field Get_Field => Marshal.GetDelegateForFunctionPointer<Func_Get_Field>(get_FieldPtr);

                                        public Func_Get_Operator Get_Operator => Marshal.GetDelegateForFunctionPointer<Func_Get_Operator>(get_OperatorPtr);

                                        public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                        /// <summary>
                                        /// Returns a separate handle; the thiz argument is passed
                                        /// alongside the replacement field, operator and value
                                        /// strings.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix keeps these three properties apart
                                        /// from the Equals, GetHashCode and ToString members every
                                        /// struct inherits from System.Object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Like the getters, ToString comes back as an IntPtr that
                                        /// the caller turns into text.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// The serializer table's own type entry. Its Func_Type
                                            /// is a separate nested delegate type from the outer
                                            /// one, though both have the same signature.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Entry for a no-argument function returning the
                                            /// serializer handle. It is called before serialize and
                                            /// deserialize, since both need that handle as thiz.
                                            /// </summary>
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

                                            /// <summary>
                                            /// Every delegate here is declared Cdecl. A native
                                            /// function with a different calling convention would
                                            /// corrupt the stack on return.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesFilterSerializer__Internal thiz);

                                            /// <summary>
                                            /// Turns a decoder handle into a
                                            /// ModelsIssuesFilter__Internal; it is the reverse of
                                            /// Func_Serialize.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilter__Internal Func_Deserialize(ModelsIssuesFilterSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesFilterSerializer__Internal thiz);

                                            /// <summary>
                                            /// Needs no receiver, unlike the other serializer
                                            /// entries, which all take thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns nothing; its result comes only through the
                                            /// encoder handle passed in.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsIssuesFilterSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesFilter__Internal value);

                                            /// <summary>
                                            /// Returns a raw type pointer with no arguments,
                                            /// matching the other Type entries in these tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Companion table: three slots in type, instance,
                                            /// serializer order.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// The serializer comes back as a
                                            /// KotlinxSerializationKSerializer__Internal, not as
                                            /// the ModelsIssuesFilterSerializer__Internal used in
                                            /// SerializerVTable.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesFilterCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Strings go in as UTF-8 pointers that are valid only for
                                        /// the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesFilter__Internal Func_Copy(ModelsIssuesFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string field, [MarshalAs(UnmanagedType.LPUTF8Str)] string operator_, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                        /// <summary>
                                        /// The U1 return attribute reads the native bool as one
                                        /// byte. Without it, the default bool marshalling would
                                        /// expect four bytes. The other argument is typed
                                        /// KotlinAny__Internal, so any handle can be compared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsIssuesFilter__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Same three strings as Func_Filter_, plus seen1 first and
                                        /// a constructor marker last.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesFilter__Internal Func_Filter(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string field, [MarshalAs(UnmanagedType.LPUTF8Str)] string operator_, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Takes only the three strings; no marker or seen1 is
                                        /// involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesFilter__Internal Func_Filter_([MarshalAs(UnmanagedType.LPUTF8Str)] string field, [MarshalAs(UnmanagedType.LPUTF8Str)] string operator_, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                        /// <summary>
                                        /// The three getters take thiz and return IntPtr; none of
                                        /// them marshals text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Field(ModelsIssuesFilter__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Operator(ModelsIssuesFilter__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(ModelsIssuesFilter__Internal thiz);

                                        /// <summary>
                                        /// The hash comes back as a plain 32-bit int, needing no
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsIssuesFilter__Internal thiz);

                                        /// <summary>
                                        /// Same IntPtr return rule as the getters: the caller
                                        /// decodes the text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsIssuesFilter__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct FilterFieldVTable
                                    {
                                        /// <summary>
                                        /// Field table layout: typePtr, get_FieldPtr, then one
                                        /// embedded struct per value in declaration order.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Get_Field takes no arguments and returns an IntPtr.
                                        /// </summary>
                                        private IntPtr get_FieldPtr;

                                        /// <summary>
                                        /// Each embedded struct below holds exactly one getPtr, so
                                        /// each takes one slot. In the fields shown, id is slot 2
                                        /// and created_At is slot 11.
                                        /// </summary>
                                        public IdNamespace id;

                                        public IssueCategoryIdNamespace issue_Category_Id;

                                        public IssueTypeIdNamespace issue_Type_Id;

                                        public StatusNamespace status;

                                        public LocationNamespace location;

                                        public RootCauseNamespace root_Cause;

                                        public StartDateNamespace start_Date;

                                        public DueDateNamespace due_Date;

                                        public AssignedToUidNamespace assigned_To_Uid;

                                        public CreatedAtNamespace created_At;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// As with the filter table, each read creates a new
                                        /// delegate, and a zero slot throws.
                                        /// </summary>
                                        public Func_Get_Field Get_Field => Marshal.GetDelegateForFunctionPointer<Func_Get_Field>(get_FieldPtr);

                                        internal partial struct IdNamespace
                                        {
                                            /// <summary>
                                            /// Holds the getter for the id value. The struct's only
                                            /// job is to give that slot a name and a typed
                                            /// accessor.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Calling Get().Invoke() needs no receiver: each value
                                            /// is fetched by a no-argument native function.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Each of these structs declares its own Func_Get. The
                                            /// signatures match, but the delegate types are
                                            /// distinct and not interchangeable.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct IssueCategoryIdNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct IssueTypeIdNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct StatusNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct LocationNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct RootCauseNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct StartDateNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct DueDateNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesFilterField__Internal Func_Get();
                                        }

                                        internal partial struct AssignedToUidNamespace
                                        {
                                            /// <summary>
                                            /// In this part the struct declares only getPtr, with
                                            /// no accessor; it still takes one slot between
                                            /// due_Date and created_At.
                                            /// </summary>
                                            private IntPtr getPtr;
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
