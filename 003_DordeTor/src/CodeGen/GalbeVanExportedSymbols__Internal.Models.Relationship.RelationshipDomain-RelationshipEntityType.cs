/*
 * Lets managed code call into Kotlin relationship-model exports through native function tables
 * laid out as C# structs. Each table struct holds pointer-sized fields in a fixed sequential
 * order. Each public property turns one of those pointers into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer, and it does so anew on every access. Entry structs such
 * as FormNamespace are embedded by value, so their pointers sit inline inside the parent table
 * rather than behind another pointer. A caller reads a table, takes a delegate from it, and passes
 * the Kotlin object handle as the thiz argument wherever the delegate has one.
 */
namespace CodeGen
{
    partial struct GalbeVanExportedSymbols__Internal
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
                                internal partial struct RelationshipNamespace
                                {
                                    internal partial struct RelationshipDomainVTable
                                    {
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Each read builds a fresh delegate from the stored
                                            /// pointer, so callers that invoke this often may want
                                            /// to keep the returned delegate. A zero pointer makes
                                            /// GetDelegateForFunctionPointer throw instead of
                                            /// yielding a null delegate.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>( childSerializersPtr );

                                            /// <summary>
                                            /// Takes a decoder handle and returns a new domain
                                            /// handle read from it. The serializer handle must be
                                            /// passed as thiz.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>( deserializePtr );

                                            /// <summary>
                                            /// Writes the given domain value through the encoder
                                            /// handle and returns nothing, so any failure can only
                                            /// surface from the native side.
                                            /// </summary>
                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>( serializePtr );

                                            /// <summary>
                                            /// Cdecl must match the convention of the exported
                                            /// function; with a mismatch, the stack is not cleaned
                                            /// up correctly and calls corrupt state.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers( ModelsRelationshipRelationshipDomainSerializer__Internal thiz);

                                            /// <summary>
                                            /// The result is an opaque Kotlin handle struct, not
                                            /// managed data, so reading its fields needs further
                                            /// calls through other tables.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Deserialize( ModelsRelationshipRelationshipDomainSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
   

                                            /// <summary>
                                            /// Unlike the three delegates above, this one has no
                                            /// property on this struct, so no pointer is turned
                                            /// into it here.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor( ModelsRelationshipRelationshipDomainSerializer__Internal thiz);
   

                                            /// <summary>
                                            /// Takes no thiz, because it returns the serializer
                                            /// handle itself; that handle is the one the other
                                            /// serializer delegates expect as their first argument.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipDomainSerializer__Internal Func_Instance();
   

                                            /// <summary>
                                            /// Takes the handles in the order serializer, encoder,
                                            /// value; swapping encoder and value would still
                                            /// type-check only if the struct types matched, so the
                                            /// order is fixed by the signature.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate void Func_Serialize( ModelsRelationshipRelationshipDomainSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRelationshipRelationshipDomain__Internal value);


                                            /// <summary>
                                            /// Returns a raw pointer-sized value with no argument,
                                            /// in the same shape as the Func_Type declared on the
                                            /// enclosing tables.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Type-level entry of the domain table, taking no object
                                        /// handle and returning a pointer-sized value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for the entity model. Nothing here assigns
                                    /// its private fields, so a filled instance has to come from
                                    /// raw memory laid out in exactly this field order. Inserting,
                                    /// removing or reordering a field shifts every later offset,
                                    /// and each property would then call the wrong function.
                                    /// </summary>
                                    internal struct RelationshipEntityModelVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table; the Type property reads it.
                                        /// </summary>
                                        nint typePtr;

                                        /// <summary>
                                        /// Pointer to the constructor-like export, which builds a
                                        /// model from seven values without needing an existing
                                        /// handle.
                                        /// </summary>
                                        nint relationshipEntityModelPtr;

                                        /// <summary>
                                        /// The seven get_…Ptr slots here and below are each read by
                                        /// the matching Get_ property and take only the model
                                        /// handle.
                                        /// </summary>
                                        nint get_CreatedAtPtr;

                                        nint get_DomainPtr;

                                        nint get_IsCreatedLocalPtr;

                                        nint get_IsDeletedPtr;

                                        nint get_RelationshipUidPtr;

                                        nint get_TypePtr;

                                        nint get_UidPtr;

                                        /// <summary>
                                        /// The seven componentN slots only reserve positions in the
                                        /// layout; no property reads them, yet they must stay so
                                        /// that copyPtr and the slots after it keep their offsets.
                                        /// </summary>
                                        nint component1;

                                        nint component2;

                                        nint component3;

                                        nint component4;

                                        nint component5;

                                        nint component6;

                                        nint component7;

                                        /// <summary>
                                        /// Follows the seven component slots; the Copy,
                                        /// KotlinEquals, KotlinHashCode and KotlinToString
                                        /// properties read this slot and the three after it in that
                                        /// order.
                                        /// </summary>
                                        nint copyPtr;

                                        /// <summary>
                                        /// Read by KotlinEquals, which is named with a Kotlin
                                        /// prefix so it does not clash with object.Equals on the
                                        /// struct.
                                        /// </summary>
                                        nint equalsPtr;

                                        nint hashCodePtr;

                                        nint toStringPtr;

                                        /// <summary>
                                        /// Same pattern as every property here: a delegate is built
                                        /// from the stored pointer on each read and is only valid
                                        /// while the native function stays loaded.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>( typePtr );

                                        /// <summary>
                                        /// Exposes the constructor-like export; the result is a new
                                        /// model handle built from the seven arguments.
                                        /// </summary>
                                        public Func_RelationshipEntityModel RelationshipEntityModel => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_RelationshipEntityModel>( relationshipEntityModelPtr );

                                        public Func_Get_CreatedAt Get_CreatedAt => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>( get_CreatedAtPtr );

                                        public Func_Get_Domain Get_Domain => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Domain>( get_DomainPtr );

                                        public Func_Get_IsCreatedLocal Get_IsCreatedLocal => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsCreatedLocal>( get_IsCreatedLocalPtr );

                                        public Func_Get_IsDeleted Get_IsDeleted => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsDeleted>( get_IsDeletedPtr );

                                        public Func_Get_RelationshipUid Get_RelationshipUid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_RelationshipUid>( get_RelationshipUidPtr );

                                        public Func_Get_Type Get_Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Type>( get_TypePtr );

                                        public Func_Get_Uid Get_Uid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>( get_UidPtr );

                                        /// <summary>
                                        /// The returned delegate takes an existing handle plus all
                                        /// seven values, in the same order as the constructor
                                        /// delegate, and returns another model handle.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>( copyPtr );

                                        /// <summary>
                                        /// Compares against a KotlinAny handle, so any Kotlin
                                        /// object can be passed as other, not only another model.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>( equalsPtr );

                                        /// <summary>
                                        /// Hash code from the Kotlin side, returned as a 32-bit
                                        /// int.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>( hashCodePtr );

                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>( toStringPtr );

                                        /// <summary>
                                        /// Each bool parameter is marshalled as U1, a single byte,
                                        /// because the default for bool in interop is a four-byte
                                        /// value; with the default, the native side would read the
                                        /// wrong width and the arguments after it would be
                                        /// misplaced.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate ModelsRelationshipRelationshipEntityModel__Internal Func_Copy( ModelsRelationshipRelationshipEntityModel__Internal thiz, RelationshipEntityUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, ModelsRelationshipRelationshipEntityType__Internal type, ModelsRelationshipRelationshipDomain__Internal domain, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCreatedLocal, RelationshipUid__Internal relationshipUid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isDeleted);

                                        /// <summary>
                                        /// The return value is also marshalled as one byte, so a
                                        /// nonzero byte becomes true and zero becomes false.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals( ModelsRelationshipRelationshipEntityModel__Internal thiz, KotlinAny__Internal other);


                                        /// <summary>
                                        /// Returns a date-time handle rather than a .NET DateTime,
                                        /// so converting it needs calls through its own table.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt( ModelsRelationshipRelationshipEntityModel__Internal thiz);


                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get_Domain( ModelsRelationshipRelationshipEntityModel__Internal thiz);
   

                                        /// <summary>
                                        /// Both flag getters return one-byte booleans for the same
                                        /// reason as the bool parameters of Copy.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsCreatedLocal( ModelsRelationshipRelationshipEntityModel__Internal thiz);


                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsDeleted( ModelsRelationshipRelationshipEntityModel__Internal thiz);
   

                                        /// <summary>
                                        /// Returns the related relationship identifier as a handle,
                                        /// distinct from the entity's own identifier that
                                        /// Func_Get_Uid returns.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate RelationshipUid__Internal Func_Get_RelationshipUid( ModelsRelationshipRelationshipEntityModel__Internal thiz);
   

                                        /// <summary>
                                        /// Returns the entity-type handle, whose accessors live in
                                        /// RelationshipEntityTypeVTable below.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get_Type( ModelsRelationshipRelationshipEntityModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate RelationshipEntityUid__Internal Func_Get_Uid( ModelsRelationshipRelationshipEntityModel__Internal thiz);
   

                                        /// <summary>
                                        /// Returns the hash as a plain int, so no handle conversion
                                        /// is needed.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate int Func_HashCode( ModelsRelationshipRelationshipEntityModel__Internal thiz);
   

                                        /// <summary>
                                        /// Parameter order here defines the constructor call: uid,
                                        /// createdAt, type, domain, isCreatedLocal,
                                        /// relationshipUid, isDeleted. Passing two handles of the
                                        /// same struct type in swapped positions would compile but
                                        /// build a different model.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate ModelsRelationshipRelationshipEntityModel__Internal Func_RelationshipEntityModel( RelationshipEntityUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, ModelsRelationshipRelationshipEntityType__Internal type, ModelsRelationshipRelationshipDomain__Internal domain, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCreatedLocal, RelationshipUid__Internal relationshipUid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isDeleted);

                                        /// <summary>
                                        /// Returns a pointer-sized value rather than a managed
                                        /// string, so the caller has to turn it into text itself.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate nint Func_ToString( ModelsRelationshipRelationshipEntityModel__Internal thiz);
   

                                        /// <summary>
                                        /// Type-level entry taking no handle; the Type property
                                        /// reads it from the first slot.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct RelationshipEntityTypeVTable
                                    {
                                        /// <summary>
                                        /// First slot; the entry structs below follow it inline in
                                        /// declaration order.
                                        /// </summary>
                                        nint typePtr;

                                        /// <summary>
                                        /// Each entry struct holds exactly one pointer, so in
                                        /// memory this table is typePtr, then one getter pointer
                                        /// per entry in the order written, then the serializer's
                                        /// pointers.
                                        /// </summary>
                                        public FormNamespace form;

                                        public FormFieldNamespace form_Field;

                                        public FormTemplateNamespace form_Template;

                                        /// <summary>
                                        /// Same single-getter shape as the form entries; moving any
                                        /// entry would make its Get return a different entity type.
                                        /// </summary>
                                        public AssetNamespace asset;

                                        public AssetCategoryNamespace asset_Category;

                                        public ChecklistNamespace checklist;

                                        public IssueNamespace issue;

                                        public PhotoNamespace photo;

                                        public DocumentVersionNamespace document_Version;

                                        public DocumentLineageNamespace document_Lineage;

                                        public RfiNamespace rfi;

                                        public SubmittalNamespace submittal;

                                        public PcoNamespace pco;

                                        public MarkupNamespace markup;

                                        public MeetingNamespace meeting;

                                        public MeetingItemNamespace meeting_Item;

                                        public SheetLineageNamespace sheet_Lineage;

                                        /// <summary>
                                        /// Last entry before the serializer; it follows the same
                                        /// one-pointer pattern, and its position determines where
                                        /// the serializer slots begin.
                                        /// </summary>
                                        public UnknownNamespace unknown;

                                        /// <summary>
                                        /// Embedded by value, so its pointers continue the flat
                                        /// table directly after the last entry instead of being
                                        /// reached through another pointer.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// Reads the first slot and takes no arguments, like the
                                        /// Func_Type entries in the other tables.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>( typePtr );

                                        /// <summary>
                                        /// Wraps one parameterless getter that returns the handle
                                        /// for this entity type, so callers use form.Get() rather
                                        /// than an index.
                                        /// </summary>
                                        internal struct FormNamespace
                                        {
                                            /// <summary>
                                            /// Private, and assigned nowhere in this code, so its
                                            /// value comes only from the memory the table is read
                                            /// from.
                                            /// </summary>
                                            nint getPtr;

                                            /// <summary>
                                            /// Calling the returned delegate with no arguments
                                            /// yields the entity-type handle for this entry.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                            /// <summary>
                                            /// No thiz parameter, because the getter returns a
                                            /// fixed entry rather than acting on an existing
                                            /// object.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same layout and use as FormNamespace: one pointer, one
                                        /// getter, one delegate type.
                                        /// </summary>
                                        internal struct FormFieldNamespace
                                        {
                                            nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-getter pattern; its position right after
                                        /// FormFieldNamespace fixes its offset in the table.
                                        /// </summary>
                                        internal struct FormTemplateNamespace
                                        {
                                            nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-getter pattern as the form entries.
                                        /// </summary>
                                        internal struct AssetNamespace
                                        {
                                            nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-getter pattern; it returns the
                                        /// asset-category entity-type handle.
                                        /// </summary>
                                        internal struct AssetCategoryNamespace
                                        {
                                            nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-getter pattern; it returns the checklist
                                        /// entity-type handle.
                                        /// </summary>
                                        internal struct ChecklistNamespace
                                        {
                                            nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.Cdecl )]
                                            internal delegate ModelsRelationshipRelationshipEntityType__Internal Func_Get();
                                        }

                                        internal partial struct IssueNamespace
                                        {
                                            /// <summary>
                                            /// The only field, so this entry takes exactly one
                                            /// pointer slot, as every other entry does.
                                            /// </summary>
                                            nint getPtr;

                                            /// <summary>
                                            /// Builds its delegate from getPtr like the other
                                            /// entries, so each read creates a new delegate from
                                            /// the stored pointer.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );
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
