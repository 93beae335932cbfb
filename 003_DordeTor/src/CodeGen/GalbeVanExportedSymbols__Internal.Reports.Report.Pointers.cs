/*
 * Describes, as C# structs, the native function-pointer tables for a report's custom options,
 * customizations and filters, and the Cdecl delegate signatures used to call through them. Each
 * table struct is laid out sequentially, so its IntPtr fields must appear in exactly the order the
 * native side fills them. A read-only property turns one stored pointer into a callable delegate
 * on demand with Marshal.GetDelegateForFunctionPointer. Calls pass an opaque handle (thiz) for the
 * receiver and get back handles, raw IntPtr results, integers or one-byte booleans. The
 * customizations table embeds its serializer and companion tables inline after its own pointers,
 * so the whole block is read as one contiguous layout.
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
                                    internal partial struct CustomOptionsVTable
                                    {
                                        /// <summary>
                                        /// The result is read as a single byte, with any nonzero
                                        /// value taken as true, instead of the default four-byte
                                        /// Win32 BOOL. The other object arrives as a
                                        /// KotlinAny__Internal handle, so any object handle can be
                                        /// compared, not only options.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ReportsReportCustomOptions__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportCustomizations__Internal Func_Get_Customizations(ReportsReportCustomOptions__Internal thiz);

                                        /// <summary>
                                        /// Description comes back as a raw pointer, not a managed
                                        /// string, so no text marshaling happens here and the
                                        /// caller does any conversion; Title and ToString below
                                        /// follow the same rule.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Description(ReportsReportCustomOptions__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportParameters__Internal Func_Get_Parameters(ReportsReportCustomOptions__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(ReportsReportCustomOptions__Internal thiz);

                                        /// <summary>
                                        /// The offset is a 64-bit long, unlike the 32-bit hash code
                                        /// below, so the two must not be swapped in a declaration.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_UtcOffset(ReportsReportCustomOptions__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ReportsReportCustomOptions__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ReportsReportCustomOptions__Internal thiz);

                                        /// <summary>
                                        /// Type takes no receiver handle, so it can be called
                                        /// before any options object exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// With sequential layout, field order is memory order: each
                                    /// private IntPtr is one slot of the native table. Inserting,
                                    /// removing or reordering a field shifts every slot after it,
                                    /// and every later property would then call the wrong function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CustomizationsVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// First slot of the table; Type below reads it.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Each read builds a fresh delegate over the stored
                                        /// pointer, so callers that invoke often can keep the
                                        /// returned delegate. A zero pointer makes the call throw
                                        /// instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Eight parameters: a leading Int32, the six customization
                                        /// values, and a serialization constructor marker handle.
                                        /// pageSize is copied into a null-terminated UTF-8 buffer
                                        /// for the call, and the four include flags go across as
                                        /// single bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportCustomizations__Internal Func_Customizations(Int32 seen1, Int32 photosPerRow, [MarshalAs(UnmanagedType.LPUTF8Str)] string pageSize, [MarshalAs(UnmanagedType.U1)] bool includeTitle, [MarshalAs(UnmanagedType.U1)] bool includeAddedOn, [MarshalAs(UnmanagedType.U1)] bool includeAddedBy, [MarshalAs(UnmanagedType.U1)] bool includeLocation, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        private IntPtr customizationsPtr;

                                        public Func_Customizations Customizations => Marshal.GetDelegateForFunctionPointer<Func_Customizations>(customizationsPtr);

                                        /// <summary>
                                        /// Six-value variant without the leading Int32 or the
                                        /// marker. The trailing underscore exists because delegate
                                        /// types and properties cannot share a name, so two
                                        /// constructor shapes need two names.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportCustomizations__Internal Func_Customizations_(Int32 photosPerRow, [MarshalAs(UnmanagedType.LPUTF8Str)] string pageSize, [MarshalAs(UnmanagedType.U1)] bool includeTitle, [MarshalAs(UnmanagedType.U1)] bool includeAddedOn, [MarshalAs(UnmanagedType.U1)] bool includeAddedBy, [MarshalAs(UnmanagedType.U1)] bool includeLocation);

                                        private IntPtr customizations_Ptr;

                                        public Func_Customizations_ Customizations_ => Marshal.GetDelegateForFunctionPointer<Func_Customizations_>(customizations_Ptr);

                                        /// <summary>
                                        /// The four include-flag getters share the one-byte boolean
                                        /// return rule, so each native getter's result is read from
                                        /// one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IncludeAddedBy(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr get_IncludeAddedByPtr;

                                        public Func_Get_IncludeAddedBy Get_IncludeAddedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_IncludeAddedBy>(get_IncludeAddedByPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IncludeAddedOn(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr get_IncludeAddedOnPtr;

                                        public Func_Get_IncludeAddedOn Get_IncludeAddedOn => Marshal.GetDelegateForFunctionPointer<Func_Get_IncludeAddedOn>(get_IncludeAddedOnPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IncludeLocation(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr get_IncludeLocationPtr;

                                        public Func_Get_IncludeLocation Get_IncludeLocation => Marshal.GetDelegateForFunctionPointer<Func_Get_IncludeLocation>(get_IncludeLocationPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IncludeTitle(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr get_IncludeTitlePtr;

                                        public Func_Get_IncludeTitle Get_IncludeTitle => Marshal.GetDelegateForFunctionPointer<Func_Get_IncludeTitle>(get_IncludeTitlePtr);

                                        /// <summary>
                                        /// Unlike the constructors, which take pageSize as a
                                        /// managed string, this getter hands back a raw pointer and
                                        /// leaves any conversion to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_PageSize(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr get_PageSizePtr;

                                        public Func_Get_PageSize Get_PageSize => Marshal.GetDelegateForFunctionPointer<Func_Get_PageSize>(get_PageSizePtr);

                                        /// <summary>
                                        /// photosPerRow is carried as a 32-bit integer both here
                                        /// and in the constructors and Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_Get_PhotosPerRow(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr get_PhotosPerRowPtr;

                                        public Func_Get_PhotosPerRow Get_PhotosPerRow => Marshal.GetDelegateForFunctionPointer<Func_Get_PhotosPerRow>(get_PhotosPerRowPtr);

                                        /// <summary>
                                        /// These six fields have no properties, but each still
                                        /// takes one slot between get_PhotosPerRowPtr and copyPtr.
                                        /// Removing any of them would move copyPtr and every field
                                        /// after it onto the wrong native entry.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;

                                        /// <summary>
                                        /// Takes the receiver plus all six values and returns a
                                        /// customizations handle. A delegate has no default
                                        /// arguments, so the caller must pass every value, even
                                        /// unchanged ones, for example by reading them first
                                        /// through the getters above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportCustomizations__Internal Func_Copy(ReportsReportCustomizations__Internal thiz, Int32 photosPerRow, [MarshalAs(UnmanagedType.LPUTF8Str)] string pageSize, [MarshalAs(UnmanagedType.U1)] bool includeTitle, [MarshalAs(UnmanagedType.U1)] bool includeAddedOn, [MarshalAs(UnmanagedType.U1)] bool includeAddedBy, [MarshalAs(UnmanagedType.U1)] bool includeLocation);

                                        private IntPtr copyPtr;

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// Same signature shape as the options Equals: receiver
                                        /// handle, any object handle, one-byte result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ReportsReportCustomizations__Internal thiz, KotlinAny__Internal other);

                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// The Kotlin prefix keeps these three properties apart
                                        /// from the Equals, GetHashCode and ToString the struct
                                        /// inherits from ValueType, which a property of the same
                                        /// name would hide.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// The hash code is a 32-bit Int32 here, matching the int
                                        /// used for the options hash.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr hashCodePtr;

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ReportsReportCustomizations__Internal thiz);

                                        private IntPtr toStringPtr;

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// These are embedded structs, not pointers: their fields
                                        /// continue the sequential layout directly after
                                        /// toStringPtr, serializer first. Swapping the two
                                        /// declarations would swap which native slots each one
                                        /// reads.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Instance returns the serializer handle, which the caller
                                        /// must then pass as thiz to Get_Descriptor,
                                        /// ChildSerializers, Deserialize and Serialize. Calling
                                        /// Instance first is the only way this table yields that
                                        /// handle.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SerializerVTable
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Takes no arguments, like Type, and returns the
                                            /// serializer handle used by every other entry in this
                                            /// table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportCustomizationsSerializer__Internal Func_Instance();

                                            private IntPtr instancePtr;

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Returns a serial descriptor handle for the
                                            /// customizations type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportCustomizationsSerializer__Internal thiz);

                                            private IntPtr get_DescriptorPtr;

                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            /// <summary>
                                            /// Returns the child serializers as a KotlinArray
                                            /// handle, not as a managed array.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportCustomizationsSerializer__Internal thiz);

                                            private IntPtr childSerializersPtr;

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            /// <summary>
                                            /// Reads from the decoder handle and returns a new
                                            /// customizations handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportCustomizations__Internal Func_Deserialize(ReportsReportCustomizationsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            private IntPtr deserializePtr;

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            /// <summary>
                                            /// Returns nothing; the value is written only through
                                            /// the encoder handle, so all output lands in the
                                            /// encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportCustomizationsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportCustomizations__Internal value);

                                            private IntPtr serializePtr;

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }

                                        /// <summary>
                                        /// Same pattern as the serializer table: Instance returns
                                        /// the companion handle, which is then passed to
                                        /// Serializer. Serializer returns a general KSerializer
                                        /// handle, not the typed serializer handle that
                                        /// SerializerVTable.Instance returns.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportCustomizationsCompanion__Internal Func_Instance();

                                            private IntPtr instancePtr;

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Requires the companion handle from Instance as its
                                            /// receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportCustomizationsCompanion__Internal thiz);

                                            private IntPtr serializerPtr;

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }

                                    }

                                    internal partial struct FiltersVTable
                                    {
                                        /// <summary>
                                        /// This struct has no explicit StructLayout, but C# structs
                                        /// default to sequential layout, so these fields are still
                                        /// slots in declaration order, just as in
                                        /// CustomizationsVTable.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Two constructor entries, the plain name and the
                                        /// underscore-suffixed one, in the same order as
                                        /// Customizations and Customizations_.
                                        /// </summary>
                                        private IntPtr filtersPtr;

                                        public Func_Filters Filters => Marshal.GetDelegateForFunctionPointer<Func_Filters>(filtersPtr);

                                        private IntPtr filters_Ptr;

                                        public Func_Filters_ Filters_ => Marshal.GetDelegateForFunctionPointer<Func_Filters_>(filters_Ptr);

                                        /// <summary>
                                        /// Getter for the photo UIDs, read through its own slot
                                        /// like the customization getters.
                                        /// </summary>
                                        private IntPtr get_PhotoUidsPtr;

                                        public Func_Get_PhotoUids Get_PhotoUids => Marshal.GetDelegateForFunctionPointer<Func_Get_PhotoUids>(get_PhotoUidsPtr);

                                        /// <summary>
                                        /// A single reserved slot with no property; it keeps
                                        /// copyPtr at its native offset.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr copyPtr;

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        private IntPtr equalsPtr;

                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// hashCodePtr and toStringPtr have no wrapper properties
                                        /// here, but they still occupy their slots ahead of the
                                        /// embedded serializer and companion tables.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded inline like the customization tables, so their
                                        /// fields follow toStringPtr directly, serializer first.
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
