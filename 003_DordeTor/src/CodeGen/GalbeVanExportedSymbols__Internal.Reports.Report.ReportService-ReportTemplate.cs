/*
 * Holds tables of native function addresses for report-related entry points and turns each stored
 * address into a callable managed delegate. Where a nested struct stores an address, it keeps it
 * in a private nint field; a matching property passes that field to
 * Marshal.GetDelegateForFunctionPointer, typed with a Cdecl delegate declared beside it. Larger
 * tables embed smaller ones by value, so one contiguous struct carries the addresses of its nested
 * tables in declaration order. Serializer delegates take a receiver handle named thiz plus encoder
 * or decoder handles, companion delegates return the companion and its serializer, and the Get
 * delegates return a status or template handle. The stored addresses are the only shared state; a
 * field must hold a nonzero address before its property is read.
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
                            internal partial struct ReportsNamespace
                            {
                                internal partial struct ReportVTable
                                {
                                    internal partial struct ReportServiceVTable
                                    {
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Kept as a plain native-sized integer rather than a
                                            /// delegate so the struct holds only nint fields, stays
                                            /// blittable and can be read straight from unmanaged
                                            /// memory; the delegate is built only when the property
                                            /// below is read.
                                            /// </summary>
                                            private nint serializePtr;
                                            
                                            /// <summary>
                                            /// Conversion runs on every read, not once, so a caller
                                            /// invoking many times can hold the returned delegate;
                                            /// a zero serializePtr makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException instead of returning something
                                            /// callable.
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            
                                            /// <summary>
                                            /// Cdecl fixes argument passing and makes the caller
                                            /// clear the stack; a mismatch with the native side
                                            /// corrupts the stack on 32-bit x86, while most 64-bit
                                            /// targets use a single convention. This delegate takes
                                            /// the serializer handle and returns a
                                            /// KotlinArray__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportReportServiceSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// Arguments are marshalled by position, so the
                                            /// serializer handle must come first and the decoder
                                            /// handle second to match the native entry; the result
                                            /// is a ReportService handle built from what the
                                            /// decoder yields.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportService__Internal Func_Deserialize(ReportsReportReportServiceSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            
                                            /// <summary>
                                            /// Takes only the serializer handle and returns a
                                            /// serial-descriptor handle; no decoder or encoder is
                                            /// involved.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportReportServiceSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// Needs no receiver, so it can produce the serializer
                                            /// handle that the other delegates in this table expect
                                            /// as their thiz argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportServiceSerializer__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Returns nothing; its effect is on the encoder handle
                                            /// passed second, fed with the ReportService handle
                                            /// passed third, with the serializer handle first as
                                            /// receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportReportServiceSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportReportService__Internal value);
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns a native-sized
                                            /// integer rather than a typed handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Address read by the Type property; the three pointer
                                            /// fields here are declared in the same order as their
                                            /// properties.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            /// <summary>
                                            /// Wraps typePtr in a Func_Type delegate; like every
                                            /// property in this struct, a zero address throws
                                            /// ArgumentNullException when read.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// Address of the entry that yields the companion
                                            /// handle without any receiver.
                                            /// </summary>
                                            private nint instancePtr;
                                            
                                            /// <summary>
                                            /// Call this first: the handle it returns is the thiz
                                            /// argument Func_Serializer expects, so Instance().then
                                            /// Serializer(handle) is the shown path from nothing to
                                            /// a serializer handle.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            /// <summary>
                                            /// Address of the entry that maps a companion handle to
                                            /// a KotlinxSerializationKSerializer__Internal handle.
                                            /// </summary>
                                            private nint serializerPtr;
                                            
                                            /// <summary>
                                            /// Each read builds a new Func_Serializer from
                                            /// serializerPtr; invoking it with a handle not
                                            /// obtained from the same companion table is not
                                            /// guarded here.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns a
                                            /// ReportsReportReportServiceCompanion__Internal
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportServiceCompanion__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Receives the companion handle as thiz and returns a
                                            /// KSerializer handle, so the caller gets a serializer
                                            /// through the companion rather than through the
                                            /// serializer table directly.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportReportServiceCompanion__Internal thiz);
                                            
                                            /// <summary>
                                            /// Same shape as the other Func_Type delegates in this
                                            /// file: no arguments, native-sized integer result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Declared at the ReportService level alongside the
                                        /// serializer and companion tables; it takes no arguments
                                        /// and returns a native-sized integer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    internal partial struct ReportStatusVTable
                                    {
                                        /// <summary>
                                        /// First field of the status table, so with the default
                                        /// sequential layout it sits at offset zero, ahead of the
                                        /// embedded tables.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Wraps typePtr in a Func_Type delegate on each read; a
                                        /// zero typePtr throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Embedded by value, not by pointer, so the pending
                                        /// table's getPtr lies inside this struct right after
                                        /// typePtr; reordering these fields shifts the offset of
                                        /// every later one.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportStatusVTable.PendingNamespace pending;
                                        
                                        /// <summary>
                                        /// Same layout rule as pending: the complete table's
                                        /// address follows directly, and table.complete.Get() reads
                                        /// it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportStatusVTable.CompleteNamespace complete;
                                        
                                        /// <summary>
                                        /// The error table comes third of the three status
                                        /// accessors; table.error.Get() returns its status handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportStatusVTable.ErrorNamespace error;
                                        
                                        /// <summary>
                                        /// Embeds the status serializer table by value, so its six
                                        /// addresses follow the three Get addresses in this struct.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportStatusVTable.SerializerVTable serializer;
                                        
                                        /// <summary>
                                        /// Embedded last; its three addresses end the status table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportStatusVTable.CompanionVTable companion;
                                        
                                        internal partial struct PendingNamespace
                                        {
                                            /// <summary>
                                            /// Address of a no-argument entry returning a status
                                            /// handle.
                                            /// </summary>
                                            private nint getPtr;
                                            
                                            /// <summary>
                                            /// Access path is table.pending.Get(); a zero getPtr
                                            /// throws ArgumentNullException when the property is
                                            /// read, before anything is invoked.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            
                                            /// <summary>
                                            /// Takes no arguments, so the returned status handle
                                            /// does not depend on any receiver object.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportStatus__Internal Func_Get();
                                        }
                                        
                                        internal partial struct CompleteNamespace
                                        {
                                            /// <summary>
                                            /// Same shape as the pending table: one address, read
                                            /// through Get.
                                            /// </summary>
                                            private nint getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportStatus__Internal Func_Get();
                                        }
                                        
                                        internal partial struct ErrorNamespace
                                        {
                                            /// <summary>
                                            /// Same shape as the pending and complete tables; only
                                            /// the stored address differs.
                                            /// </summary>
                                            private nint getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportStatus__Internal Func_Get();
                                        }
                                        
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// First of six pointer fields; each pairs with the
                                            /// property that follows it.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// Address of the entry that yields the status
                                            /// serializer handle used as thiz by the remaining
                                            /// delegates here.
                                            /// </summary>
                                            private nint instancePtr;
                                            
                                            /// <summary>
                                            /// Obtaining the receiver: var ser =
                                            /// table.serializer.Instance(); then
                                            /// table.serializer.Serialize(ser, encoder, status)
                                            /// encodes a status handle.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            /// <summary>
                                            /// Address of the descriptor getter; the underscore in
                                            /// the name carries into the property and delegate
                                            /// names.
                                            /// </summary>
                                            private nint get_DescriptorPtr;
                                            
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            
                                            /// <summary>
                                            /// Address of the entry that returns a
                                            /// KotlinArray__Internal handle for a given serializer.
                                            /// </summary>
                                            private nint childSerializersPtr;
                                            
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            
                                            /// <summary>
                                            /// Address of the decode entry; its delegate returns a
                                            /// status handle read from a decoder.
                                            /// </summary>
                                            private nint deserializePtr;
                                            
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            
                                            /// <summary>
                                            /// Address of the encode entry; its delegate returns
                                            /// nothing.
                                            /// </summary>
                                            private nint serializePtr;
                                            
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            
                                            /// <summary>
                                            /// Receives the status serializer handle and returns an
                                            /// array handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportReportStatusSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// The serializer handle comes first, the decoder
                                            /// handle second; swapping them still compiles, since
                                            /// both are separate struct types only at the managed
                                            /// level, but the native entry would see them in the
                                            /// wrong slots.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportStatus__Internal Func_Deserialize(ReportsReportReportStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            
                                            /// <summary>
                                            /// Takes only the serializer handle and returns a
                                            /// serial-descriptor handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportReportStatusSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// No receiver argument; the result feeds thiz in the
                                            /// other delegates of this table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportStatusSerializer__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Three handles in fixed order: serializer, encoder,
                                            /// then the status value to write.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportReportStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportReportStatus__Internal value);
                                            
                                            /// <summary>
                                            /// No arguments; returns a native-sized integer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Companion table for the status: type, instance and
                                            /// serializer addresses in that order.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            private nint instancePtr;
                                            
                                            /// <summary>
                                            /// Returns the companion handle needed as thiz by
                                            /// Serializer below.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private nint serializerPtr;
                                            
                                            /// <summary>
                                            /// Maps a status companion handle to a KSerializer
                                            /// handle.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns a
                                            /// ReportsReportReportStatusCompanion__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportStatusCompanion__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Receives the companion handle and returns a
                                            /// KotlinxSerializationKSerializer__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportReportStatusCompanion__Internal thiz);
                                            
                                            /// <summary>
                                            /// No arguments; native-sized integer result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Status-level Func_Type, read through the Type property
                                        /// at the top of this struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    internal partial struct ReportTemplateVTable
                                    {
                                        /// <summary>
                                        /// First field of the template table, at offset zero under
                                        /// the default sequential layout.
                                        /// </summary>
                                        private nint typePtr;
                                        
                                        /// <summary>
                                        /// Wraps typePtr in a Func_Type delegate each time it is
                                        /// read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Embedded by value; table.photos.Get() returns a
                                        /// ReportsReportReportTemplate__Internal handle with no
                                        /// arguments.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportTemplateVTable.PhotosNamespace photos;
                                        
                                        /// <summary>
                                        /// Template serializer table, embedded by value after
                                        /// photos, so its six addresses follow photos' single
                                        /// address.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportTemplateVTable.SerializerVTable serializer;
                                        
                                        /// <summary>
                                        /// Embedded last; its three addresses close the template
                                        /// table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportTemplateVTable.CompanionVTable companion;
                                        
                                        internal partial struct PhotosNamespace
                                        {
                                            /// <summary>
                                            /// Address of a no-argument entry returning a template
                                            /// handle.
                                            /// </summary>
                                            private nint getPtr;
                                            
                                            /// <summary>
                                            /// A zero getPtr throws ArgumentNullException when this
                                            /// property is read.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            
                                            /// <summary>
                                            /// Returns a ReportsReportReportTemplate__Internal
                                            /// handle and takes no arguments.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportTemplate__Internal Func_Get();
                                        }
                                        
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Six pointer fields in the same order as the status
                                            /// serializer table, each followed by its property.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            private nint instancePtr;
                                            
                                            /// <summary>
                                            /// Call first to get the template serializer handle
                                            /// used as thiz by the other delegates here.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private nint get_DescriptorPtr;
                                            
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            
                                            private nint childSerializersPtr;
                                            
                                            /// <summary>
                                            /// Returns an array handle for the serializer passed
                                            /// in.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            
                                            private nint deserializePtr;
                                            
                                            /// <summary>
                                            /// Decodes a template handle from a decoder; call
                                            /// Instance first for the receiver argument.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            
                                            private nint serializePtr;
                                            
                                            /// <summary>
                                            /// Encodes a template handle into an encoder; returns
                                            /// nothing.
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            
                                            /// <summary>
                                            /// Receives the template serializer handle and returns
                                            /// a KotlinArray__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportReportTemplateSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// Serializer handle first, decoder handle second; the
                                            /// result is a template handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportTemplate__Internal Func_Deserialize(ReportsReportReportTemplateSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            
                                            /// <summary>
                                            /// Returns a serial-descriptor handle for the given
                                            /// template serializer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportReportTemplateSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// No arguments; yields the receiver for the delegates
                                            /// above.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportTemplateSerializer__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Order is serializer, encoder, then the template
                                            /// value to write.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportReportTemplateSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportReportTemplate__Internal value);
                                            
                                            /// <summary>
                                            /// No arguments; native-sized integer result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Companion table for the template: type, instance and
                                            /// serializer addresses in that order.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            private nint instancePtr;
                                            
                                            /// <summary>
                                            /// Returns the template companion handle that
                                            /// Serializer below takes as thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            private nint serializerPtr;
                                            
                                            /// <summary>
                                            /// Maps a template companion handle to a KSerializer
                                            /// handle.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns a
                                            /// ReportsReportReportTemplateCompanion__Internal
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportReportTemplateCompanion__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Receives the companion handle and returns a
                                            /// KotlinxSerializationKSerializer__Internal handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportReportTemplateCompanion__Internal thiz);
                                            
                                            /// <summary>
                                            /// No arguments; native-sized integer result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Template-level Func_Type, read through the Type property
                                        /// at the top of the template table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Declared at the ReportVTable level, outside all three report
                                    /// tables; like the others it takes no arguments and returns a
                                    /// native-sized integer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
