/*
 * Exposes tables of native function pointers to C# as typed delegates. The tables sit inside
 * nested partial structs that follow a dotted namespace path. Each table struct holds private
 * IntPtr fields in the default sequential layout, so the order of the fields fixes the offset of
 * every pointer. For each pointer, a property converts it with
 * Marshal.GetDelegateForFunctionPointer into a Cdecl delegate every time the property is read.
 * RfiNamespace holds its tables by value, and the relationship entity type table groups a
 * serializer table with one single-getter struct per entity kind.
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    /// <summary>
                                    /// Each table is embedded by value, not by reference, so this
                                    /// struct's layout is the tables laid end to end in declaration
                                    /// order. The offset of rfiEnums at the end depends on the size
                                    /// of every table above it. Moving, adding or removing a field
                                    /// here shifts all later tables, so the order must stay in step
                                    /// with the memory this struct describes.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable customAttribute;
                                    /// <summary>
                                    /// Each of the following fields is another table of the same
                                    /// kind. Its size is added to the offset of every field after
                                    /// it, so a table that gains one pointer moves all of these by
                                    /// one pointer width.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.LocationVTable location;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.PermittedAttributesVTable permittedAttributes;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.PermittedStatusesVTable permittedStatuses;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RequiredAttributesVTable requiredAttributes;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiAttachmentModelVTable rfiAttachmentModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiAttributeValueVTable rfiAttributeValue;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable rfiCategoryModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable rfiCommentModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable rfiCustomAttributeDBModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeModelVTable rfiCustomAttributeModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable rfiCustomAttributeValue;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable rfiDetailsModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDisciplineModelVTable rfiDisciplineModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiListModelVTable rfiListModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiSortTypeVTable rfiSortType;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiStatusHelperVTable rfiStatusHelper;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateModelVTable rfiUpdateModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable rfiUpdateStatusModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUserMeModelVTable rfiUserMeModel;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.SheetMetadataVTable sheetMetadata;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.WorkflowBarActionVTable workflowBarAction;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.WorkflowBarButtonTitleVTable workflowBarButtonTitle;
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.WorkflowBarButtonTypeVTable workflowBarButtonType;
                                    /// <summary>
                                    /// rfiEnums is the only field in this list whose type is not a
                                    /// VTable. Because it comes last, it sits after the combined
                                    /// size of the twenty-four tables above it.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace rfiEnums;
                                    internal partial struct CustomAttributeVTable
                                    {
                                        /// <summary>
                                        /// Slots are read by position. typePtr is first, so the
                                        /// Type property reads the first pointer-sized word of this
                                        /// table, at offset 0. Every slot is private, so outside
                                        /// code cannot read a raw pointer from this struct
                                        /// directly.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// customAttributePtr and customAttribute_Ptr are separate
                                        /// slots. Their names differ only by the trailing
                                        /// underscore, so a caller choosing a property by name must
                                        /// take care. Each property reads only its own slot.
                                        /// </summary>
                                        private System.IntPtr customAttributePtr;
                                        private System.IntPtr customAttribute_Ptr;
                                        /// <summary>
                                        /// get_IdPtr is the fourth slot and get_ValuesPtr the
                                        /// fifth. In a 64-bit process they sit at offsets 24 and 32
                                        /// (three and four pointers of 8 bytes), or at 12 and 16 in
                                        /// a 32-bit process.
                                        /// </summary>
                                        private System.IntPtr get_IdPtr;
                                        private System.IntPtr get_ValuesPtr;
                                        /// <summary>
                                        /// component1 and component2 hold the sixth and seventh
                                        /// slots. Removing either one would move copyPtr and each
                                        /// later slot back by one pointer, for example copyPtr from
                                        /// offset 56 to 48 in a 64-bit process.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        /// <summary>
                                        /// The last four slots back Copy and the Kotlin-prefixed
                                        /// Equals, HashCode and ToString properties. The prefix
                                        /// keeps those properties apart from the System.Object
                                        /// members of the same names that every C# struct already
                                        /// has.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;
                                        /// <summary>
                                        /// Type converts the first slot into a delegate on every
                                        /// read and does not store the result. A caller that
                                        /// invokes it repeatedly can keep the returned delegate in
                                        /// a local. If typePtr is zero, the conversion throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                // The generic overload builds the delegate from the
                                                // type argument's signature and attributes. The
                                                // argument marshalling and the calling convention of
                                                // the call therefore come from Func_Type, not from
                                                // anything stored in the table.
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// This nested serializer table has the same six slots,
                                            /// in the same order, as the relationship entity type's
                                            /// SerializerVTable: type, instance, descriptor getter,
                                            /// child serializers, deserialize and serialize.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                        }
                                        
                                        /// <summary>
                                        /// serializer is embedded after the eleven pointer slots.
                                        /// In a 64-bit process it starts at offset 88 (eleven
                                        /// pointers of 8 bytes), and its six slots run up to offset
                                        /// 136.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// companion follows serializer, so its offset includes the
                                        /// serializer table's six pointers. Growing that table
                                        /// would move companion and anything after it.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// CustomAttribute reads the second slot and
                                        /// CustomAttribute_ reads the third. They are converted
                                        /// with different delegate types, so their parameter lists
                                        /// can differ even though their names nearly match.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_CustomAttribute CustomAttribute
                                        {
                                            get
                                            {
                                                // The signature used for the second slot comes
                                                // entirely from Func_CustomAttribute. Nothing in
                                                // this conversion checks that signature against the
                                                // native entry, so a mismatch shows up only when the
                                                // delegate is called.
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_CustomAttribute>(customAttributePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// CustomAttribute_ is resolved from customAttribute_Ptr
                                        /// alone, so obtaining it does not require reading
                                        /// CustomAttribute first.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_CustomAttribute_ CustomAttribute_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_CustomAttribute_>(customAttribute_Ptr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Get_Id reads the fourth slot, which follows the type
                                        /// slot and the two slots before it: offset 24 in a 64-bit
                                        /// process, 12 in a 32-bit one.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Get_Id Get_Id
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Get_Id>(get_IdPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Get_Values reads the fifth slot, directly after
                                        /// get_IdPtr. Both slots come before the component slots,
                                        /// so changes to those slots do not affect their offsets.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Get_Values Get_Values
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Get_Values>(get_ValuesPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Copy converts copyPtr, the eighth slot, at offset 56 in
                                        /// a 64-bit process. Func_Copy decides which arguments are
                                        /// passed to the native entry.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// KotlinEquals wraps the native equality entry without
                                        /// overriding object.Equals. C# equality on this struct
                                        /// therefore still uses the default value-type comparison
                                        /// of its fields.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// KotlinHashCode leaves GetHashCode as it is. A caller
                                        /// that wants the native hash must get this delegate and
                                        /// invoke it explicitly.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// KotlinToString reads the eleventh and last pointer slot,
                                        /// at offset 80 in a 64-bit process. The embedded
                                        /// serializer table starts right after this slot.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.CustomAttributeVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                        
                                    }
                                }
                                
                                internal partial struct RelationshipNamespace
                                {
                                    internal partial struct RelationshipEntityTypeVTable
                                    {
                                        /// <summary>
                                        /// Func_Type takes no arguments and returns a raw
                                        /// pointer-sized IntPtr. Cdecl means the caller removes the
                                        /// arguments from the stack, which must match how the
                                        /// native entry was compiled; on x86 a mismatch corrupts
                                        /// the stack.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        /// <summary>
                                        /// This struct is not partial, so all of its members appear
                                        /// here: six private slots, each paired with a nested Cdecl
                                        /// delegate type and a property that converts that slot.
                                        /// Its size is six pointers, 48 bytes in a 64-bit process.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Slot offsets in a 64-bit process are typePtr 0,
                                            /// instancePtr 8, get_DescriptorPtr 16,
                                            /// childSerializersPtr 24, deserializePtr 32 and
                                            /// serializePtr 40. In a 32-bit process each offset is
                                            /// halved.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            /// <summary>
                                            /// This Func_Type is nested in SerializerVTable and is
                                            /// a different type from the Func_Type of the enclosing
                                            /// table. The Type property below must name the nested
                                            /// one to convert typePtr.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Type converts typePtr, the first slot of the
                                            /// serializer table, into a delegate that returns a raw
                                            /// IntPtr.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Func_Instance takes no arguments and returns the
                                            /// serializer handle by value. The other four
                                            /// serializer delegates here take a value of that same
                                            /// handle type as their thiz argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityTypeSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Call Instance before Get_Descriptor,
                                            /// ChildSerializers, Deserialize or Serialize, because
                                            /// each of those needs the handle it returns.
                                            /// instancePtr is converted again on every read of this
                                            /// property.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    // The returned Func_Instance marshals the native
                                                    // return value into the handle struct, which the
                                                    // caller then passes on as thiz.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Func_Get_Descriptor maps the serializer handle to a
                                            /// serial descriptor handle. The receiver comes first
                                            /// as thiz, the same order used by ChildSerializers,
                                            /// Deserialize and Serialize.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRelationshipRelationshipEntityTypeSerializer__Internal thiz);
                                            /// <summary>
                                            /// Get_Descriptor reads the third slot,
                                            /// get_DescriptorPtr, at offset 16 in a 64-bit process.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Func_ChildSerializers returns the child serializers
                                            /// as a single KotlinArray__Internal handle rather than
                                            /// as a C# array.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRelationshipRelationshipEntityTypeSerializer__Internal thiz);
                                            /// <summary>
                                            /// ChildSerializers converts childSerializersPtr, the
                                            /// fourth slot, at offset 24 in a 64-bit process.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Func_Deserialize takes the serializer handle and a
                                            /// decoder handle and returns an entity type handle.
                                            /// The decoder is its only input besides the receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Deserialize(ModelsRelationshipRelationshipEntityTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Deserialize reads the fifth slot, deserializePtr, at
                                            /// offset 32 in a 64-bit process. It and Serialize are
                                            /// the only serializer calls that take a second handle
                                            /// besides thiz.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Func_Serialize returns void, so its whole effect
                                            /// goes through the encoder handle. The value to write
                                            /// is the third argument, after thiz and the encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRelationshipRelationshipEntityTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRelationshipRelationshipEntityType__Internal value);
                                            /// <summary>
                                            /// Serialize reads the sixth and last slot,
                                            /// serializePtr, at offset 40 in a 64-bit process,
                                            /// which ends the table at 48 bytes.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                }
                                            }
                                            
                                        }
                                        
                                        internal partial struct IssueNamespace
                                        {
                                            /// <summary>
                                            /// Func_Get takes no arguments and returns one entity
                                            /// type value. Each sibling struct below declares its
                                            /// own delegate with this same signature, so each
                                            /// kind's getter is converted with its own nested
                                            /// delegate type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// PhotoNamespace holds a single pointer, so the struct is
                                        /// exactly one pointer wide. Its Get converts that pointer
                                        /// into a delegate that returns an entity type handle.
                                        /// </summary>
                                        internal struct PhotoNamespace
                                        {
                                            /// <summary>
                                            /// getPtr is the only field of the struct, at offset 0.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            /// <summary>
                                            /// Get converts getPtr on every read. If getPtr is
                                            /// zero, the conversion throws ArgumentNullException.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.PhotoNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // The type argument names PhotoNamespace's own
                                                    // Func_Get, which matches the property's declared
                                                    // type exactly.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.PhotoNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// DocumentVersionNamespace has the same single-slot shape
                                        /// as PhotoNamespace. Every Get has the same return type,
                                        /// so only the struct that holds the pointer tells which
                                        /// kind a Get returns.
                                        /// </summary>
                                        internal struct DocumentVersionNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.DocumentVersionNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.DocumentVersionNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// DocumentLineageNamespace mirrors
                                        /// DocumentVersionNamespace. The delegates share a
                                        /// signature, so swapping the two structs' pointers would
                                        /// swap which kind each Get returns without any type error.
                                        /// </summary>
                                        internal struct DocumentLineageNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.DocumentLineageNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.DocumentLineageNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// This RfiNamespace is nested in the relationship entity
                                        /// type table and is separate from the outer RfiNamespace
                                        /// that holds the model tables. The full type name in its
                                        /// Get property selects this one.
                                        /// </summary>
                                        internal struct RfiNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.RfiNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.RfiNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// SubmittalNamespace follows the single-getter pattern:
                                        /// one private getPtr, one Cdecl Func_Get with no
                                        /// arguments, and one property that converts the pointer.
                                        /// </summary>
                                        internal struct SubmittalNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SubmittalNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SubmittalNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// PcoNamespace keeps the same one-pointer layout, so it is
                                        /// exactly one IntPtr wide like each sibling getter struct.
                                        /// </summary>
                                        internal struct PcoNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.PcoNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.PcoNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// In MarkupNamespace, getPtr is private, so Get is the
                                        /// only way the pointer is reached from outside the struct.
                                        /// </summary>
                                        internal struct MarkupNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.MarkupNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.MarkupNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// MeetingNamespace and MeetingItemNamespace are separate
                                        /// structs with separate pointers. A meeting item's entity
                                        /// type value comes only from MeetingItemNamespace.Get.
                                        /// </summary>
                                        internal struct MeetingNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.MeetingNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.MeetingNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// MeetingItemNamespace repeats the one-slot layout. Its
                                        /// Get is converted with its own Func_Get, not
                                        /// MeetingNamespace's.
                                        /// </summary>
                                        internal struct MeetingItemNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.MeetingItemNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.MeetingItemNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// SheetLineageNamespace is self-contained like the other
                                        /// getter structs. Following this pattern, a further kind
                                        /// is another struct of this shape, not a new field in an
                                        /// existing one.
                                        /// </summary>
                                        internal struct SheetLineageNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SheetLineageNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.SheetLineageNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// UnknownNamespace has the same shape, and its Get is
                                        /// called like every other kind's, with no arguments.
                                        /// </summary>
                                        internal struct UnknownNamespace
                                        {
                                            private System.IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.UnknownNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // The type argument must be this struct's own
                                                    // Func_Get. The sibling delegates have identical
                                                    // signatures but are different types, so naming
                                                    // another one would not convert to this property's
                                                    // type.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RelationshipNamespace.RelationshipEntityTypeVTable.UnknownNamespace.Func_Get>(getPtr);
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
    }
}
