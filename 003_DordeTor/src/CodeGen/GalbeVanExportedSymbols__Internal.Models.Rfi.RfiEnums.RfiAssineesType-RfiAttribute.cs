/*
 * Lays out, as nested structs, tables of native function pointers for three enum-like types,
 * turning each stored pointer into a callable delegate. Each struct is filled from native memory,
 * so its fields must match the native table slot for slot, and structs placed inside another
 * struct take up their own pointer slots at that point. Most entries hold one pointer whose Get
 * returns a handle to one enum value. The attachment type also carries serializer and companion
 * tables, whose Instance results are then passed as the explicit first argument to their other
 * functions. Every delegate uses the Cdecl calling convention.
 */
namespace CodeGen;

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
                            internal partial struct RfiNamespace
                            {
                                internal partial struct RfiEnumsNamespace
                                {
                                    internal partial struct RfiAssineesTypeVTable
                                    {
                                        internal partial struct UserNamespace
                                        {

                                            /// <summary>
                                            /// Each access builds a fresh delegate from the stored
                                            /// pointer, so callers that invoke it often should keep
                                            /// the delegate rather than read this property each
                                            /// time. If the pointer is IntPtr.Zero,
                                            /// Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Takes no arguments and returns the value handle by
                                            /// value. The Cdecl attribute must match how the native
                                            /// side exports the function, or the call corrupts the
                                            /// stack.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAssineesType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Holds exactly one pointer, so when placed in a table it
                                        /// takes one pointer-sized slot.
                                        /// </summary>
                                        internal struct CompanyNamespace
                                        {

                                            /// <summary>
                                            /// Private, so the raw address is reachable only
                                            /// through Get. Its position inside the struct is what
                                            /// lines it up with the native slot.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Same pattern as the other entries: read the slot,
                                            /// wrap it, and call with no arguments to get this
                                            /// entry's value handle.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAssineesType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-pointer shape as CompanyNamespace. Only the
                                        /// type name tells the two apart, so the order of these
                                        /// structs in a parent table decides which native function
                                        /// each one reaches.
                                        /// </summary>
                                        internal struct RoleNamespace
                                        {

                                            /// <summary>
                                            /// Filled from native memory rather than assigned by
                                            /// managed code, so it stays zero unless the enclosing
                                            /// struct was read from a filled-in table.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAssineesType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Takes the value handle as an explicit first argument
                                        /// named thiz, because a native function has no implicit
                                        /// receiver, and returns a raw pointer that the caller must
                                        /// interpret.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(global::CodeGen.ModelsRfiRfiEnumsRfiAssineesType__Internal thiz);

                                        /// <summary>
                                        /// Returns a raw pointer with no arguments. The same shape
                                        /// is repeated in each table that has a type slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Read in declaration order, this table is a flat run of
                                    /// pointers. It holds the type slot, then one slot each for
                                    /// document and photo, then the six serializer slots, then the
                                    /// three companion slots, for twelve pointers in total. Structs
                                    /// default to sequential layout, so inserting, removing or
                                    /// reordering a field here shifts every later slot.
                                    /// </summary>
                                    internal struct RfiAttachmentTypeVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table, ahead of the embedded entries,
                                        /// so it is read from offset zero.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Embedded by value rather than held as a reference, so
                                        /// its getPtr sits directly after typePtr in memory.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttachmentTypeVTable.DocumentNamespace document;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttachmentTypeVTable.PhotoNamespace photo;
                                        /// <summary>
                                        /// Embedded by value, so all six of its pointers lie inline
                                        /// between the photo slot and the companion slots.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttachmentTypeVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// Last three pointers of the table, after the serializer
                                        /// block.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttachmentTypeVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Wraps typePtr in the same lazy way as the entry Get
                                        /// properties. The IntPtr it returns is passed back as is.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// One slot whose function returns the attachment type's
                                        /// document value handle.
                                        /// </summary>
                                        internal struct DocumentNamespace
                                        {

                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Returns the attachment type handle rather than the
                                            /// assignees handle used above, so delegates from the
                                            /// two tables cannot be swapped.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as DocumentNamespace. Its later position in
                                        /// the parent table is what sends it to a different native
                                        /// slot.
                                        /// </summary>
                                        internal struct PhotoNamespace
                                        {

                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Six slots in the order type, instance, descriptor, child
                                        /// serializers, deserialize, serialize. Instance takes no
                                        /// arguments and yields the serializer handle, and
                                        /// Get_Descriptor, ChildSerializers, Deserialize and
                                        /// Serialize all take that handle as thiz. A caller must
                                        /// therefore call Instance first and pass its result along.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Slot zero of this block. Its offset in the outer
                                            /// table is three pointers, after typePtr, document and
                                            /// photo.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Provides the serializer handle that the four
                                            /// functions after it need as their first argument.
                                            /// </summary>
                                            private IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// The underscore comes from the get_Descriptor naming,
                                            /// and the delegate property keeps it. Renaming the
                                            /// field would not move the slot, but reordering it
                                            /// would.
                                            /// </summary>
                                            private IntPtr get_DescriptorPtr;
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);

                                            /// <summary>
                                            /// The returned array handle is not examined here;
                                            /// callers get it opaquely.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);

                                            /// <summary>
                                            /// Reads a value through the given decoder handle and
                                            /// returns the attachment type handle that results.
                                            /// </summary>
                                            private IntPtr deserializePtr;
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);

                                            /// <summary>
                                            /// Writes the given attachment value through the
                                            /// encoder handle and returns nothing, so any failure
                                            /// is seen only on the native side or through the
                                            /// encoder.
                                            /// </summary>
                                            private IntPtr serializePtr;
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);

                                            /// <summary>
                                            /// Parameter order matters: the serializer handle comes
                                            /// first, matching the thiz argument the other
                                            /// instance-style delegates take.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes the serializer handle and a decoder handle, in
                                            /// that order, and returns one attachment type value
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentType__Internal Func_Deserialize(global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// The serializer handle is the only argument. The
                                            /// descriptor comes back as its own handle type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// No thiz argument, because this call is what produces
                                            /// the serializer handle in the first place.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Three arguments: serializer, encoder, then the value
                                            /// to write. Swapping the encoder and value types would
                                            /// not compile, but the serializer handle must still be
                                            /// the one obtained from Instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentType__Internal value);

                                            /// <summary>
                                            /// Declared inside this struct so that its Type
                                            /// property binds to this nested delegate type rather
                                            /// than the outer one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Three slots: type, instance, serializer. Instance
                                        /// returns the companion handle, which Serializer takes as
                                        /// thiz to produce a general serializer handle, so the two
                                        /// calls must be made in that order.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Sits between typePtr and serializerPtr. Its
                                            /// position, not its name, picks the native function.
                                            /// </summary>
                                            private IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// Last slot of the attachment table. Reading past it
                                            /// would land outside the twelve pointers counted
                                            /// above.
                                            /// </summary>
                                            private IntPtr serializerPtr;
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// The result is typed as a general serializer handle
                                            /// rather than the attachment-specific one returned by
                                            /// SerializerVTable.Instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ModelsRfiRfiEnumsRfiAttachmentTypeCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Outer-table version of the type delegate, bound by this
                                        /// struct's own Type property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct RfiAttributeVTable
                                    {
                                        /// <summary>
                                        /// Slot zero of the attribute table, read before any of the
                                        /// attribute entries that follow.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Twenty-five entry structs follow in a fixed order, each
                                        /// embedded by value, so each one starts right where the
                                        /// previous one ends. Adding, removing or reordering any of
                                        /// them moves the offset of every later entry and makes its
                                        /// Get call a different native function.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.AssignedToNamespace assigned_To;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CategoryNamespace category;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CoReviewersNamespace co_Reviewers;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CostImpactNamespace cost_Impact;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CustomIdentifierNamespace custom_Identifier;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.DisciplineNamespace discipline;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.DistributionListNamespace distribution_List;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.DueDateNamespace due_Date;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.LinkedDocumentNamespace linked_Document;
                                        /// <summary>
                                        /// Distinct from linked_Document above. The two differ only
                                        /// in table position, so their order must match the native
                                        /// side.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.LinkedDocumentVersionNamespace linked_Document_Version;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.LocationNamespace location;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.OfficialResponseNamespace official_Response;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.PriorityNamespace priority;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.QuestionNamespace question;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.ReferenceNamespace reference;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.ScheduleImpactNamespace schedule_Impact;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.SuggestedAnswerNamespace suggested_Answer;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.TitleNamespace title;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.StatusNamespace status;
                                        /// <summary>
                                        /// An ordinary entry like the others. Its name does not
                                        /// make it a missing or default value within this struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.NoneNamespace none;
                                        /// <summary>
                                        /// The verbatim prefix is needed because void is a C#
                                        /// keyword. The @ is not part of the field's name as seen
                                        /// from other code.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.VoidNamespace @void;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CreatedAtNamespace created_At;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CreatedByNamespace created_By;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CommentsAttributeNamespace comments_Attribute;
                                        /// <summary>
                                        /// Last entry of the attribute table.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiAttributeVTable.CustomAttributesNamespace custom_Attributes;
                                        /// <summary>
                                        /// One slot whose function returns an attribute value
                                        /// handle. It shares its shape with every other entry in
                                        /// this table.
                                        /// </summary>
                                        internal struct AssignedToNamespace
                                        {

                                            /// <summary>
                                            /// First pointer after typePtr in the attribute table,
                                            /// because this struct's only field is this one and it
                                            /// is the first embedded entry.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Returns the attribute handle type, unlike the
                                            /// assignees and attachment entries, so each table's
                                            /// Get delegates are distinct types even though their
                                            /// names match.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Second entry, placed directly after assigned_To's single
                                        /// pointer.
                                        /// </summary>
                                        internal struct CategoryNamespace
                                        {

                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-pointer shape. Its order among the entries
                                        /// decides which native function Get reaches.
                                        /// </summary>
                                        internal struct CoReviewersNamespace
                                        {

                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape again, one pointer wrapped by Get.
                                        /// </summary>
                                        internal struct CostImpactNamespace
                                        {

                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape. Its Get likewise returns an attribute value
                                        /// handle from a call with no arguments.
                                        /// </summary>
                                        internal struct CustomIdentifierNamespace
                                        {

                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                        }

                                        internal partial struct DisciplineNamespace
                                        {

                                            /// <summary>
                                            /// The sole field shown for this partial struct. As
                                            /// with the other entries, its place in the struct
                                            /// fixes which native slot it reads.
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
