/*
 * Mirrors, as nested value types, a native table of exported function pointers for the
 * ReportsReportFilters, ReportsReportOptions and report parameters objects, with a serializer and
 * a companion table for the first two. Managed code can overlay it on unmanaged memory and call
 * through it. Each struct keeps raw IntPtr slots in declaration order. Each public property turns
 * its slot into a Cdecl delegate of the matching nested Func_ type every time it is read. Handles
 * of the *__Internal types pass through these delegates unchanged, while type handles and ToString
 * results come back as bare IntPtr values. The serializer and companion tables are embedded by
 * value in their owning table, so the whole tree must match the native layout slot for slot before
 * any property is read.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using global::CodeGen;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ReportsNamespace
                            {
                                internal unsafe partial struct ReportVTable
                                {
                                    internal unsafe partial struct FiltersVTable
                                    {
                                        /// <summary>
                                        /// Turns hashCodePtr into a Func_HashCode delegate.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the slot is still zero, so
                                        /// the table must be filled before this is read. The Kotlin
                                        /// prefix keeps this member apart from the GetHashCode the
                                        /// struct inherits from ValueType, which works on the
                                        /// managed struct and not on the native object.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.Func_HashCode>(this.hashCodePtr);

                                        /// <summary>
                                        /// Same conversion for toStringPtr. The delegate returns an
                                        /// IntPtr rather than a string, so the caller has to read
                                        /// the text from native memory itself.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.Func_ToString>(this.toStringPtr);

                                        internal unsafe partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// First slot of the filters serializer table. Struct
                                            /// fields default to sequential layout, so the six
                                            /// slots sit one pointer width apart: on a 64-bit
                                            /// process instancePtr is 8 bytes after typePtr and
                                            /// serializePtr is 40 bytes after it. Reordering or
                                            /// removing a field shifts every later slot, and its
                                            /// property would then call the wrong native function.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Backs Instance, whose delegate takes no receiver. It
                                            /// is therefore the way to get a serializer handle to
                                            /// pass as thiz to the other members of this table.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Backs Get_Descriptor. Only its position binds it to
                                            /// the native entry, not its name.
                                            /// </summary>
                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Backs ChildSerializers, which returns a
                                            /// KotlinArray__Internal handle rather than a managed
                                            /// array.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Backs Deserialize, the decode path of this table.
                                            /// </summary>
                                            private IntPtr deserializePtr;

                                            /// <summary>
                                            /// Backs Serialize, the encode path and last slot of
                                            /// this table. The embedded companion table in the
                                            /// owning struct starts right after it.
                                            /// </summary>
                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Called with no receiver, it yields a bare IntPtr
                                            /// that nothing here wraps in a managed type.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Each read repeats the GetDelegateForFunctionPointer
                                            /// call on instancePtr. When calling many times, keep
                                            /// the delegate in a local instead of reading the
                                            /// property again.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// Takes a serializer handle, for example the one
                                            /// Instance returns, and gives back a
                                            /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                            /// handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);

                                            /// <summary>
                                            /// Takes a serializer handle and returns a
                                            /// KotlinArray__Internal handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);

                                            /// <summary>
                                            /// Decode path: pass the serializer handle and a
                                            /// decoder handle, and a ReportsReportFilters__Internal
                                            /// handle comes back.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);

                                            /// <summary>
                                            /// Encode path, the reverse of Deserialize: serializer,
                                            /// encoder and value go in and nothing comes back. No
                                            /// success or failure is reported through a return
                                            /// value.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.SerializerVTable.Func_Serialize>(this.serializePtr);

                                            /// <summary>
                                            /// Every delegate here is Cdecl, where the caller
                                            /// removes the arguments. On 32-bit x86 a mismatch with
                                            /// the native convention would unbalance the stack; on
                                            /// 64-bit platforms a single convention applies.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ReportsReportFiltersSerializer__Internal thiz);

                                            /// <summary>
                                            /// Marshalling binds parameters by order and type, not
                                            /// by name, so thiz must stay first and decoder second.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ReportsReportFilters__Internal Func_Deserialize(global::CodeGen.ReportsReportFiltersSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Takes only the serializer handle. The descriptor
                                            /// handle it returns is a separate native object type
                                            /// from the serializer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ReportsReportFiltersSerializer__Internal thiz);

                                            /// <summary>
                                            /// Has no parameters, matching the receiver-less
                                            /// instancePtr slot that Instance reads.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ReportsReportFiltersSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Argument order is serializer, then encoder, then the
                                            /// filters value to write. Swapping encoder and value
                                            /// would still compile only if their handle types
                                            /// matched, and they do not.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(global::CodeGen.ReportsReportFiltersSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ReportsReportFilters__Internal value);

                                            /// <summary>
                                            /// No receiver. The raw IntPtr result is handed to the
                                            /// caller as is.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// First of the three filters companion slots. These
                                            /// follow the six serializer slots directly because the
                                            /// owning table embeds both structs by value.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Backs Instance, the receiver-less way to get a
                                            /// companion handle for Serializer.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Backs Serializer, which needs the companion handle
                                            /// obtained through Instance.
                                            /// </summary>
                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Same receiver-less IntPtr result as the other Type
                                            /// members, read here from the companion table's first
                                            /// slot.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.CompanionVTable.Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Repeats the delegate conversion on every read, like
                                            /// the other properties.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.CompanionVTable.Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// The delegate built here returns a
                                            /// KotlinxSerializationKSerializer__Internal. The
                                            /// serializer table's delegates expect a
                                            /// ReportsReportFiltersSerializer__Internal as thiz, so
                                            /// this result is not directly their argument type.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);

                                            /// <summary>
                                            /// Takes no arguments and returns the filters companion
                                            /// handle that Func_Serializer needs as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ReportsReportFiltersCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the general KSerializer handle type rather
                                            /// than the concrete filters serializer type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ReportsReportFiltersCompanion__Internal thiz);

                                            /// <summary>
                                            /// No receiver and a bare IntPtr result, the same shape
                                            /// as every Func_Type here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Returns a ReportsReportFilters__Internal handle built
                                        /// from thiz and the photoUids list passed in. The result
                                        /// is a handle of its own, separate from thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportFilters__Internal Func_Copy(global::CodeGen.ReportsReportFilters__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal photoUids);

                                        /// <summary>
                                        /// The native side returns a one-byte boolean. Without
                                        /// MarshalAs(U1), default Boolean marshalling reads four
                                        /// bytes as a Win32 BOOL, and stray upper bytes could turn
                                        /// false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate System.Boolean Func_Equals(global::CodeGen.ReportsReportFilters__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Three-argument factory: seen1 and the serialization
                                        /// constructor marker are passed on untouched. The marker
                                        /// parameter is what sets this signature apart from
                                        /// Func_Filters_, which takes only the list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportFilters__Internal Func_Filters(System.Int32 seen1, global::CodeGen.KotlinCollectionsList__Internal photoUids, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Single-argument factory that builds a filters handle
                                        /// from a photoUids list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportFilters__Internal Func_Filters_(global::CodeGen.KotlinCollectionsList__Internal photoUids);

                                        /// <summary>
                                        /// Reads the photoUids list back from a filters handle, as
                                        /// a KotlinCollectionsList__Internal rather than a managed
                                        /// list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_PhotoUids(global::CodeGen.ReportsReportFilters__Internal thiz);

                                        /// <summary>
                                        /// Returns the native hash as a plain Int32. It is
                                        /// unrelated to the managed GetHashCode of the handle
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.Int32 Func_HashCode(global::CodeGen.ReportsReportFilters__Internal thiz);

                                        /// <summary>
                                        /// The IntPtr result points at native text that the caller
                                        /// must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(global::CodeGen.ReportsReportFilters__Internal thiz);

                                        /// <summary>
                                        /// Receiver-less type query for the filters table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal unsafe partial struct OptionsVTable
                                    {
                                        /// <summary>
                                        /// First of the nine pointer slots in the options table.
                                        /// Counting only this declaration, the slots sit 8 bytes
                                        /// apart on a 64-bit process, so toStringPtr lies 64 bytes
                                        /// after typePtr.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Backs Options, the factory that takes seen1 and the
                                        /// serialization constructor marker.
                                        /// </summary>
                                        private IntPtr optionsPtr;

                                        /// <summary>
                                        /// Backs Options_, the single-argument factory. The
                                        /// trailing underscore separates it from the slot above.
                                        /// </summary>
                                        private IntPtr options_Ptr;

                                        /// <summary>
                                        /// Backs Get_Custom, which reads the custom options back
                                        /// from an options handle.
                                        /// </summary>
                                        private IntPtr get_CustomPtr;

                                        /// <summary>
                                        /// Has no delegate property in this declaration and no Ptr
                                        /// suffix, yet it takes one pointer width. Removing it
                                        /// would move copyPtr and every later slot 8 bytes earlier
                                        /// on 64-bit.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// Backs Copy, which builds an options handle from thiz and
                                        /// a custom options handle.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Backs KotlinEquals, whose delegate returns a one-byte
                                        /// boolean.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Backs KotlinHashCode.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Backs KotlinToString. It is the last plain slot before
                                        /// the embedded tables.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, not by pointer: its six IntPtr slots
                                        /// follow toStringPtr directly. On 64-bit they start 72
                                        /// bytes into this struct's fields, so the native table
                                        /// must lay the serializer entries out there rather than
                                        /// store a pointer to them.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// Also embedded by value: its three slots follow the
                                        /// serializer's six. With the nine plain slots that makes
                                        /// 18 pointer widths, or 144 bytes on a 64-bit process.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Receiver-less type query, converted from the first slot
                                        /// of the options table.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Turns optionsPtr into the three-argument Func_Options
                                        /// factory delegate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Options Options => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Options>(this.optionsPtr);

                                        /// <summary>
                                        /// Turns options_Ptr into the single-argument Func_Options_
                                        /// factory delegate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Options_ Options_ => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Options_>(this.options_Ptr);

                                        /// <summary>
                                        /// Turns get_CustomPtr into a getter that maps an options
                                        /// handle to its ReportsReportCustomOptions__Internal
                                        /// handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Get_Custom Get_Custom => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Get_Custom>(this.get_CustomPtr);

                                        /// <summary>
                                        /// Turns copyPtr into Func_Copy. The result is a new
                                        /// options handle, separate from the receiver.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Copy>(this.copyPtr);

                                        /// <summary>
                                        /// Named KotlinEquals so it stays apart from the inherited
                                        /// ValueType.Equals, which compares the managed structs and
                                        /// never calls native code.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_Equals>(this.equalsPtr);

                                        /// <summary>
                                        /// Turns hashCodePtr into a delegate returning the native
                                        /// Int32 hash of an options handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_HashCode>(this.hashCodePtr);

                                        /// <summary>
                                        /// Turns toStringPtr into a delegate whose IntPtr result
                                        /// the caller must read as native text.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.Func_ToString>(this.toStringPtr);

                                        internal unsafe partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Options serializer table, laid out slot for slot
                                            /// like the filters one. Its delegates take and return
                                            /// options handles instead of filters handles.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Backs the receiver-less Instance, the source of a
                                            /// thiz handle for the other serializer members.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Backs Get_Descriptor for options.
                                            /// </summary>
                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Backs ChildSerializers for options.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Backs Deserialize, which yields a
                                            /// ReportsReportOptions__Internal handle.
                                            /// </summary>
                                            private IntPtr deserializePtr;

                                            /// <summary>
                                            /// Backs Serialize. The options companion slots begin
                                            /// right after it.
                                            /// </summary>
                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Bare IntPtr result with no receiver. Nothing here
                                            /// wraps it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Repeats the pointer-to-delegate conversion on every
                                            /// access.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// Maps a ReportsReportOptionsSerializer__Internal
                                            /// handle to its serial descriptor handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);

                                            /// <summary>
                                            /// Returns a KotlinArray__Internal handle for the given
                                            /// options serializer.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);

                                            /// <summary>
                                            /// Decode path for options: serializer plus decoder in,
                                            /// options handle out.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);

                                            /// <summary>
                                            /// Encode path for options. It returns nothing, so its
                                            /// outcome cannot be read from a return value.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.SerializerVTable.Func_Serialize>(this.serializePtr);

                                            /// <summary>
                                            /// Same shape as the filters version, but typed on the
                                            /// options serializer handle, so the two cannot be
                                            /// mixed up at compile time.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ReportsReportOptionsSerializer__Internal thiz);

                                            /// <summary>
                                            /// Returns ReportsReportOptions__Internal, the value
                                            /// type this serializer reads.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ReportsReportOptions__Internal Func_Deserialize(global::CodeGen.ReportsReportOptionsSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Single receiver argument. The descriptor handle
                                            /// comes back typed, not as a raw IntPtr.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ReportsReportOptionsSerializer__Internal thiz);

                                            /// <summary>
                                            /// No arguments: this is how managed code first gets an
                                            /// options serializer handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ReportsReportOptionsSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Argument order matters to marshalling: serializer,
                                            /// encoder, then the options value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(global::CodeGen.ReportsReportOptionsSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ReportsReportOptions__Internal value);

                                            /// <summary>
                                            /// Same receiver-less IntPtr shape as every other Type
                                            /// delegate.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// First of the options companion slots, placed after
                                            /// the six embedded serializer slots.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Backs the receiver-less Instance that yields the
                                            /// options companion handle.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Backs Serializer, which takes that companion handle
                                            /// as thiz.
                                            /// </summary>
                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Type query read from the companion's first slot.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable.Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Conversion repeats on every read, like every
                                            /// property here.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable.Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// The result is a
                                            /// KotlinxSerializationKSerializer__Internal, not the
                                            /// concrete ReportsReportOptionsSerializer__Internal
                                            /// expected by the serializer table's delegates.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);

                                            /// <summary>
                                            /// Takes no arguments and returns
                                            /// ReportsReportOptionsCompanion__Internal.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ReportsReportOptionsCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Companion handle in, general KSerializer handle out.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ReportsReportOptionsCompanion__Internal thiz);

                                            /// <summary>
                                            /// No receiver, bare IntPtr out.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Copy takes a ReportsReportCustomOptions__Internal, the
                                        /// same type Get_Custom returns, so a value read from one
                                        /// options handle can go into a copy of another.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportOptions__Internal Func_Copy(global::CodeGen.ReportsReportOptions__Internal thiz, global::CodeGen.ReportsReportCustomOptions__Internal custom);

                                        /// <summary>
                                        /// MarshalAs(U1) makes the return value read as a single
                                        /// byte, matching the native boolean width. Default Boolean
                                        /// marshalling would read four bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate System.Boolean Func_Equals(global::CodeGen.ReportsReportOptions__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the custom options handle held by the given
                                        /// options handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportCustomOptions__Internal Func_Get_Custom(global::CodeGen.ReportsReportOptions__Internal thiz);

                                        /// <summary>
                                        /// Native hash as Int32, unrelated to the handle struct's
                                        /// managed hash.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.Int32 Func_HashCode(global::CodeGen.ReportsReportOptions__Internal thiz);

                                        /// <summary>
                                        /// Factory taking seen1, the custom options handle and the
                                        /// serialization constructor marker. seen1 and the marker
                                        /// are passed on unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportOptions__Internal Func_Options(System.Int32 seen1, global::CodeGen.ReportsReportCustomOptions__Internal custom, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Single-argument factory: a custom options handle in, an
                                        /// options handle out.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ReportsReportOptions__Internal Func_Options_(global::CodeGen.ReportsReportCustomOptions__Internal custom);

                                        /// <summary>
                                        /// The IntPtr result points at native text that the caller
                                        /// must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(global::CodeGen.ReportsReportOptions__Internal thiz);

                                        /// <summary>
                                        /// Receiver-less type query for the options table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal unsafe partial struct ParametersVTable
                                    {
                                        /// <summary>
                                        /// First of the nine plain slots of the parameters table.
                                        /// They are laid out in the same order as the options
                                        /// table, so the same offsets apply.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Backs Parameters, converted below into Func_Parameters.
                                        /// </summary>
                                        private IntPtr parametersPtr;

                                        /// <summary>
                                        /// Backs Parameters_, converted below into
                                        /// Func_Parameters_.
                                        /// </summary>
                                        private IntPtr parameters_Ptr;

                                        /// <summary>
                                        /// Slot for the filters getter. As everywhere here, its
                                        /// position, not its name, binds it to the native entry.
                                        /// </summary>
                                        private IntPtr get_FiltersPtr;

                                        /// <summary>
                                        /// Has no Ptr suffix, yet it takes one pointer width.
                                        /// Removing it would shift copyPtr and every later slot.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// Fifth slot from the top, after component1. Its offset
                                        /// depends on every field above it.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Equality slot of the parameters table.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Hash slot of the parameters table.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Last plain slot. The embedded serializer table follows
                                        /// directly.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value like the options serializer, so its
                                        /// slots sit inline after toStringPtr.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// Embedded by value after the serializer table, so the
                                        /// native layout must place its slots there.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Receiver-less type query read from the parameters
                                        /// table's first slot.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Turns parametersPtr into a Func_Parameters delegate,
                                        /// whose declared signature governs how arguments are
                                        /// marshalled.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.Func_Parameters Parameters => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.Func_Parameters>(this.parametersPtr);

                                        /// <summary>
                                        /// Turns parameters_Ptr into a Func_Parameters_ delegate.
                                        /// Like every property here, it throws
                                        /// ArgumentNullException if its slot is still zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.Func_Parameters_ Parameters_ => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable.Func_Parameters_>(this.parameters_Ptr);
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
