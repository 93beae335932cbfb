/*
 * Describes tables of native function pointers for a report parameters type, a report format type
 * and a report service type, each with its own serializer and companion tables nested inside it.
 * The tables keep raw IntPtr slots and expose them as typed delegates through
 * Marshal.GetDelegateForFunctionPointer, so a caller reads a table, takes a property, and invokes
 * the native function with the cdecl convention. Handles returned by one delegate, such as a
 * serializer from an Instance call, become the thiz argument of that table's other delegates. C#
 * structs default to sequential layout, so the order in which slots and nested tables are declared
 * fixes every pointer's offset.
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
                            internal partial struct ReportsNamespace
                            {
                                internal partial struct ReportVTable
                                {
                                    internal partial struct ParametersVTable
                                    {
                                        /// <summary>
                                        /// Each access converts the stored pointer into a delegate,
                                        /// and Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the pointer is zero, so a
                                        /// slot that was never filled fails on this property rather
                                        /// than later when the delegate is called.
                                        /// </summary>
                                        public Func_Get_Filters Get_Filters => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Filters>(get_FiltersPtr);
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Equality, hashing and text for a parameters handle come
                                        /// from the native functions, not from the object.Equals,
                                        /// GetHashCode and ToString that this struct itself
                                        /// inherits, which is why these properties carry their own
                                        /// names.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// The native function returns an IntPtr rather than a
                                        /// string, so turning the result into managed text is left
                                        /// to whoever calls this delegate.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Six pointer slots in a fixed order: type, instance,
                                        /// descriptor, child serializers, deserialize, serialize;
                                        /// on a 64-bit process that is 6 × 8 = 48 bytes, with
                                        /// deserializePtr at offset 32 and serializePtr at offset
                                        /// 40.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// First slot, at offset 0; moving any of these fields
                                            /// changes which native function every property below
                                            /// reads.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Returns a handle to a native array rather than a
                                            /// managed array, so its elements must be read through
                                            /// further calls.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportParametersSerializer__Internal thiz);

                                            /// <summary>
                                            /// Builds a parameters handle from a decoder; the thiz
                                            /// argument is the serializer handle obtained from
                                            /// Instance, and the decoder handle is supplied by the
                                            /// caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportParameters__Internal Func_Deserialize(ReportsReportParametersSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportParametersSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments, so it is the entry point of this
                                            /// table: it can be called before any handle exists,
                                            /// and its result feeds the thiz parameter of
                                            /// ChildSerializers, Get_Descriptor, Deserialize and
                                            /// Serialize.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportParametersSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns void; all output goes through the encoder
                                            /// handle, and value is the parameters handle being
                                            /// written.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportParametersSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportParameters__Internal value);

                                            /// <summary>
                                            /// Each table declares its own parameterless Func_Type
                                            /// returning a raw pointer, and the nearest enclosing
                                            /// declaration is the one its Type property uses.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                        }

                                        /// <summary>
                                        /// Three slots, type, instance and serializer, taking 24
                                        /// bytes on a 64-bit process; Instance yields the companion
                                        /// handle that Serializer needs as thiz.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportParametersCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the generic KSerializer handle type rather
                                            /// than ReportsReportParametersSerializer__Internal, so
                                            /// its result does not match the thiz parameter of the
                                            /// typed SerializerVTable delegates without a
                                            /// conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportParametersCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                        }

                                        /// <summary>
                                        /// Takes an existing parameters handle and a filters handle
                                        /// and returns a parameters handle; both inputs are passed
                                        /// by value as handle structs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportParameters__Internal Func_Copy(ReportsReportParameters__Internal thiz, ReportsReportFilters__Internal filters);

                                        /// <summary>
                                        /// A one-byte unsigned return is requested because default
                                        /// bool marshalling reads a four-byte value; without it,
                                        /// the three bytes beyond the native one-byte result would
                                        /// be read as part of the boolean.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ReportsReportParameters__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Reads the filters handle held by a parameters handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportFilters__Internal Func_Get_Filters(ReportsReportParameters__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ReportsReportParameters__Internal thiz);

                                        /// <summary>
                                        /// Delegate types cannot be overloaded by name, so this
                                        /// three-argument form and the one-argument form below are
                                        /// told apart by the trailing underscore on the second;
                                        /// this one also takes an Int32 seen1 and a constructor
                                        /// marker handle besides the filters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportParameters__Internal Func_Parameters(Int32 seen1, ReportsReportFilters__Internal filters, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Takes only a filters handle and returns a parameters
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportParameters__Internal Func_Parameters_(ReportsReportFilters__Internal filters);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ReportsReportParameters__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                    }

                                    /// <summary>
                                    /// Nested tables are embedded by value, so they lie inline
                                    /// after typePtr: on a 64-bit process typePtr is at 0, pdf at
                                    /// 8, serializer from 16 to 63 and companion from 64 to 87, 88
                                    /// bytes in all, or 44 on a 32-bit process.
                                    /// </summary>
                                    internal struct ReportFormatVTable
                                    {
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Public and mutable because it is part of the layout;
                                        /// replacing it changes the pointer that pdf.Get converts.
                                        /// </summary>
                                        public PdfNamespace pdf;
                                        /// <summary>
                                        /// Within ReportFormatVTable the name SerializerVTable
                                        /// resolves to the nested struct below, not to the one
                                        /// inside ParametersVTable, so these delegates take and
                                        /// return format handles.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Placed after serializer, so its three slots start 7
                                        /// pointers into the table, at offset 56 + 8 = 64 on a
                                        /// 64-bit process.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Holds one slot; its Get takes no arguments and returns a
                                        /// format handle, so no existing handle is needed to obtain
                                        /// it.
                                        /// </summary>
                                        internal struct PdfNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportFormat__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Same six-slot order and 48-byte size as the parameters
                                        /// serializer table, with every delegate typed for format
                                        /// and format serializer handles instead.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportReportFormatSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads a format handle from a decoder, using the
                                            /// format serializer handle from Instance as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportFormat__Internal Func_Deserialize(ReportsReportReportFormatSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportReportFormatSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportFormatSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Writes a format handle through the encoder and
                                            /// returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportReportFormatSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportReportFormat__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                        }

                                        /// <summary>
                                        /// Instance gives the format companion handle that
                                        /// Serializer takes as thiz, and Serializer returns the
                                        /// generic KSerializer handle type.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr serializerPtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportFormatCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportReportFormatCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                        }

                                        /// <summary>
                                        /// Used only by this table's own Type property; the nested
                                        /// tables resolve Func_Type to their own declarations.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                    }
                                    internal partial struct ReportServiceVTable
                                    {
                                        /// <summary>
                                        /// First slot of the service table, so svn follows at
                                        /// offset 8 and serializer starts at offset 16 on a 64-bit
                                        /// process.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        public SvnNamespace svn;
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// One slot whose Get takes no arguments and returns a
                                        /// service handle.
                                        /// </summary>
                                        internal struct SvnNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportService__Internal Func_Get();

                                        }

                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// These five slots are declared in this order, which
                                            /// fixes their relative offsets inside the serializer
                                            /// table: type, instance, descriptor, child
                                            /// serializers, deserialize.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            /// <summary>
                                            /// Like the other properties, this throws
                                            /// ArgumentNullException if deserializePtr is zero, and
                                            /// otherwise gives a delegate for the native
                                            /// deserialize function.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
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
