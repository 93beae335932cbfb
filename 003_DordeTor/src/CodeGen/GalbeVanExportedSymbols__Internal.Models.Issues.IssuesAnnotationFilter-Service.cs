/*
 * Describes tables of native function pointers for an issues model: an annotation filter, options
 * with their serializer and companion, sort values and a service. They sit inside partial structs
 * whose nesting mirrors a dotted namespace path. Each table stores raw pointer-sized fields and
 * exposes them through public properties that wrap the stored pointer in a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer on every read. The delegate signatures pass opaque
 * __Internal handles, with the receiver named thiz, so each call goes straight into native code.
 * Because the structs use the default sequential layout and embed nested tables by value, the
 * order of pointer fields and sub-tables fixes the offset of every slot.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct IssuesNamespace {
                                    internal partial struct IssuesAnnotationFilterVTable {
                                        /// <summary>
                                        /// The set getters take the filter handle as thiz and
                                        /// return an opaque KotlinCollectionsSet__Internal handle
                                        /// rather than a managed collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsSet__Internal Func_Get_AssignedToUidList(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsSet__Internal Func_Get_CategoryUidList(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        /// <summary>
                                        /// The due date comes back as a bare nint rather than a
                                        /// marshalled string, so the caller receives only the raw
                                        /// pointer-sized value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_DueDateFilter(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsSet__Internal Func_Get_StatusList(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsSet__Internal Func_Get_TypeUidList(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        /// <summary>
                                        /// Copy receives the source filter plus a full replacement
                                        /// value for each of the five properties and returns a new
                                        /// filter handle. dueDateFilter is marshalled as a
                                        /// null-terminated UTF-8 string, and a null C# string is
                                        /// passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesIssuesAnnotationFilter__Internal Func_Copy(ModelsIssuesIssuesAnnotationFilter__Internal thiz, KotlinCollectionsSet__Internal statusList, KotlinCollectionsSet__Internal categoryUidList, KotlinCollectionsSet__Internal typeUidList, KotlinCollectionsSet__Internal assignedToUidList, [MarshalAs(UnmanagedType.LPUTF8Str)] string dueDateFilter);
                                        /// <summary>
                                        /// The result is marshalled as one byte, where zero means
                                        /// false and any non-zero value means true. The other
                                        /// argument takes any object handle, not only a filter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsIssuesIssuesAnnotationFilter__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        /// <summary>
                                        /// Construction takes the same five values as Copy but no
                                        /// receiver, and marshals dueDateFilter the same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesIssuesAnnotationFilter__Internal Func_IssuesAnnotationFilter(KotlinCollectionsSet__Internal statusList, KotlinCollectionsSet__Internal categoryUidList, KotlinCollectionsSet__Internal typeUidList, KotlinCollectionsSet__Internal assignedToUidList, [MarshalAs(UnmanagedType.LPUTF8Str)] string dueDateFilter);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_ToString(ModelsIssuesIssuesAnnotationFilter__Internal thiz);
                                        /// <summary>
                                        /// Func_Type takes no receiver, so it can be called before
                                        /// any filter instance exists, and it returns a raw
                                        /// pointer-sized value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// On a 64-bit process the thirteen pointer fields fill bytes 0
                                    /// to 103, the embedded serializer table follows at 104 with
                                    /// six slots, and the companion table starts at 152 with three
                                    /// slots, for 176 bytes in total. On 32-bit every offset
                                    /// halves.
                                    /// </summary>
                                    internal struct OptionsVTable {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();
                                        /// <summary>
                                        /// This constructor form takes an int first, then the three
                                        /// property values, then a serialization constructor marker
                                        /// handle. Options_ below takes only the three values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesOptions__Internal Func_Options(int seen1, ModelsIssuesCustom__Internal custom, KotlinCollectionsList__Internal filter, KotlinCollectionsList__Internal sort, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Options_ builds an Options from custom, filter and sort
                                        /// alone. Copy takes the same three values plus the source
                                        /// instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesOptions__Internal Func_Options_(ModelsIssuesCustom__Internal custom, KotlinCollectionsList__Internal filter, KotlinCollectionsList__Internal sort);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesCustom__Internal Func_Get_Custom(ModelsIssuesOptions__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_Get_Filter(ModelsIssuesOptions__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_Get_Sort(ModelsIssuesOptions__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesOptions__Internal Func_Copy(ModelsIssuesOptions__Internal thiz, ModelsIssuesCustom__Internal custom, KotlinCollectionsList__Internal filter, KotlinCollectionsList__Internal sort);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsIssuesOptions__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsIssuesOptions__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_ToString(ModelsIssuesOptions__Internal thiz);
                                        /// <summary>
                                        /// Slots are laid out in declaration order. Moving or
                                        /// removing any one of them, including those without a
                                        /// public property, shifts the offset of every later slot
                                        /// and of both embedded tables.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint optionsPtr;
                                        private nint options_Ptr;
                                        private nint get_CustomPtr;
                                        private nint get_FilterPtr;
                                        private nint get_SortPtr;
                                        /// <summary>
                                        /// component1 through component3 sit between get_SortPtr
                                        /// and copyPtr, which makes copyPtr the tenth slot, at byte
                                        /// 72 on 64-bit (9 × 8).
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// The serializer table is embedded inline in Options, and
                                        /// its six slots follow its own field order starting right
                                        /// after toStringPtr.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Instance takes no receiver. The handle it returns is
                                            /// the thiz expected by Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesOptionsSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesOptionsSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesOptionsSerializer__Internal thiz);
                                            /// <summary>
                                            /// Deserialize reads an Options value through the
                                            /// decoder handle and returns it as a new handle.
                                            /// Serialize writes value through the encoder and
                                            /// returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesOptions__Internal Func_Deserialize(ModelsIssuesOptionsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void Func_Serialize(ModelsIssuesOptionsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesOptions__Internal value);
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;
                                            /// <summary>
                                            /// A zero pointer in a slot makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException when the property is read, not
                                            /// when the struct is created or copied.
                                            /// </summary>
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }
                                        /// <summary>
                                        /// The companion table follows the serializer table inline.
                                        /// Its Serializer returns a general KSerializer handle
                                        /// rather than the Options-specific serializer type.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesOptionsCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesOptionsCompanion__Internal thiz);
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }
                                        /// <summary>
                                        /// Each read builds a fresh delegate from the stored
                                        /// pointer. A caller invoking the same function many times
                                        /// can keep the returned delegate instead of re-reading the
                                        /// property.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Options Options => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Options>(optionsPtr);
                                        public Func_Options_ Options_ => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Options_>(options_Ptr);
                                        public Func_Get_Custom Get_Custom => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Custom>(get_CustomPtr);
                                        public Func_Get_Filter Get_Filter => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Filter>(get_FilterPtr);
                                        public Func_Get_Sort Get_Sort => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// These read equalsPtr, hashCodePtr and toStringPtr. The
                                        /// ToString delegate yields a raw nint rather than a
                                        /// marshalled string, and Equals returns its one-byte bool
                                        /// as described for the filter.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// These are public value-type fields, so callers reach
                                        /// nested functions as serializer.Deserialize directly.
                                        /// Copying an OptionsVTable copies both sub-tables with it.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                    }
                                    internal partial struct SortVTable {
                                        /// <summary>
                                        /// Each sort entry wraps a single getPtr, so it takes one
                                        /// pointer slot inside SortVTable. Its Get takes no
                                        /// arguments and returns a Sort handle.
                                        /// </summary>
                                        internal struct DisplayIdDescNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesSort__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        internal struct DisplayIdAscNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesSort__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        internal partial struct StatusDescNamespace {
                                            /// <summary>
                                            /// Like the display id entries, this holds a getPtr
                                            /// slot, and its position inside SortVTable comes right
                                            /// after display_Id_Asc.
                                            /// </summary>
                                            private nint getPtr;
                                        }
                                        /// <summary>
                                        /// On 64-bit typePtr is at 0, get_SortPtr at 8,
                                        /// display_Id_Desc at 16 and display_Id_Asc at 24, with the
                                        /// remaining entries following in field order.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint get_SortPtr;
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_Sort Get_Sort => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);
                                        /// <summary>
                                        /// The entry fields come in descending and ascending pairs
                                        /// per sort key. Reordering them changes which native
                                        /// getter each name reads.
                                        /// </summary>
                                        public DisplayIdDescNamespace display_Id_Desc;
                                        public DisplayIdAscNamespace display_Id_Asc;
                                        public StatusDescNamespace status_Desc;
                                        public StatusAscNamespace status_Asc;
                                        public DueDateDescNamespace due_Date_Desc;
                                        public DueDateAscNamespace due_Date_Asc;
                                        public TitleDescNamespace title_Desc;
                                        public TitleAscNamespace title_Asc;
                                    }
                                    /// <summary>
                                    /// On 64-bit typePtr sits at 0, get_ServicePtr at 8 and the
                                    /// inline issues entry at 16.
                                    /// </summary>
                                    internal struct ServiceVTable {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Get_Service returns a raw nint for the given service
                                        /// handle, with no marshalling of the result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_Service(ModelsIssuesService__Internal thiz);
                                        /// <summary>
                                        /// issues.Get takes no arguments and returns a Service
                                        /// handle, which can then be passed as thiz to Get_Service.
                                        /// </summary>
                                        internal struct IssuesNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesService__Internal Func_Get();
                                            private nint getPtr;
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        private nint typePtr;
                                        private nint get_ServicePtr;
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_Service Get_Service => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Service>(get_ServicePtr);
                                        public IssuesNamespace issues;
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
