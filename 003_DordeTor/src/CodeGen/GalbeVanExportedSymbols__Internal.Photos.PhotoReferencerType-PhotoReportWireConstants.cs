/*
 * Describes call tables of native function pointers as plain structs that are read in place from
 * the memory they overlay. None of their private nint fields has a setter, so each value comes
 * from that memory. Every property wraps its pointer with Marshal.GetDelegateForFunctionPointer
 * into a Cdecl delegate type, so a caller gets a table, reads a property and invokes the delegate
 * it returns. Handles returned by one entry, such as the companion or serializer from an Instance
 * property, go back in as the thiz argument of other entries in the same table. Field order is the
 * binary contract: reordering, inserting or removing a field shifts every later slot away from
 * where the native table puts it.
 */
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
                            internal partial struct PhotosNamespace
                            {
                                internal partial struct PhotoReferencerTypeVTable
                                {
                                    /// <summary>
                                    /// Sequential layout puts typePtr, instancePtr and
                                    /// serializerPtr in consecutive pointer-sized slots. On a
                                    /// 64-bit process they sit at offsets 0, 8 and 16, making a
                                    /// 24-byte table; on a 32-bit process they sit at 0, 4 and 8.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Holds the address of the entry that Type wraps. Its
                                        /// position as the first slot is what ties it to that
                                        /// entry, not its name.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        /// <summary>
                                        /// The function at this third slot needs a companion handle
                                        /// as thiz, so the usual order is to call Instance first
                                        /// and then pass its result to Serializer.
                                        /// </summary>
                                        private nint serializerPtr;
                                        public CompanionVTable.Func_Type Type { get { 
                                                // Every read of this property builds a new delegate
                                                // over the same address. A caller that invokes the
                                                // entry many times can keep the returned delegate
                                                // instead of reading the property inside a loop.
                                                return Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type>(typePtr); } 
                                        }
                            
                                        public CompanionVTable.Func_Instance Instance { get { 
                                                // If instancePtr is zero,
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException rather than returning a
                                                // delegate, so a table whose slots were never filled
                                                // fails when a property is read, not when the
                                                // delegate is invoked.
                                                return Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance>(instancePtr); } 
                                        }
                            
                                        public CompanionVTable.Func_Serializer Serializer { get { 
                                                return Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Serializer>(serializerPtr); } 
                                        }
                            
                                        /// <summary>
                                        /// Takes no arguments and returns a bare nint, not one of
                                        /// the __Internal handle structs, so the caller decides how
                                        /// to interpret the value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Returns the companion handle by value. That handle is
                                        /// the thiz that Func_Serializer expects.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerTypeCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// The receiver comes first as thiz, followed by any other
                                        /// arguments, as in every instance entry in this file. The
                                        /// result is a serializer handle typed by its own
                                        /// __Internal struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(PhotosPhotoReferencerTypeCompanion__Internal thiz);
                                    }
                        
                                    /// <summary>
                                    /// AssetNamespace and the eight structs after it share one
                                    /// shape: a single getter slot whose function takes no
                                    /// arguments and returns a PhotosPhotoReferencerType__Internal
                                    /// handle. Each struct is one pointer in size, and without a
                                    /// StructLayout attribute the C# default for structs,
                                    /// sequential, still applies.
                                    /// </summary>
                                    internal struct AssetNamespace
                                    {
                                        /// <summary>
                                        /// As the only field, getPtr sits at offset 0, so the
                                        /// struct can overlay a single pointer in native memory.
                                        /// </summary>
                                        private nint getPtr;
                                        public AssetNamespace.Func_Get Get { get { 
                                                return Marshal.GetDelegateForFunctionPointer<AssetNamespace.Func_Get>(getPtr); } 
                                        }
                                        /// <summary>
                                        /// Unlike the serializer entries, this function needs no
                                        /// receiver handle, so Get can be invoked as soon as the
                                        /// struct holds a nonzero pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct FormNamespace
                                    {
                                        private nint getPtr;
                                        public FormNamespace.Func_Get Get { get { 
                                                // The getter works the same way as in
                                                // AssetNamespace. Reading Get on a default instance,
                                                // whose getPtr is zero, throws instead of returning
                                                // a callable delegate.
                                                return Marshal.GetDelegateForFunctionPointer<FormNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct GalleryNamespace
                                    {
                                        private nint getPtr;
                                        public GalleryNamespace.Func_Get Get { get { 
                                                // Returns a delegate type nested in this struct. It
                                                // has the same signature as its siblings' delegate
                                                // types but is a distinct type, so a Func_Get from
                                                // one of them cannot be assigned to a variable of
                                                // another's type.
                                                return Marshal.GetDelegateForFunctionPointer<GalleryNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct IssueNamespace
                                    {
                                        private nint getPtr;
                                        public IssueNamespace.Func_Get Get { get { 
                                                return Marshal.GetDelegateForFunctionPointer<IssueNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct MarkupNamespace
                                    {
                                        private nint getPtr;
                                        public MarkupNamespace.Func_Get Get { get { 
                                                return Marshal.GetDelegateForFunctionPointer<MarkupNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct MeetingNamespace
                                    {
                                        private nint getPtr;
                                        public MeetingNamespace.Func_Get Get { get { 
                                                // MeetingNamespace and MeetingItemNamespace are
                                                // separate structs with separate getPtr slots, even
                                                // though their shapes match exactly.
                                                return Marshal.GetDelegateForFunctionPointer<MeetingNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct MeetingItemNamespace
                                    {
                                        private nint getPtr;
                                        public MeetingItemNamespace.Func_Get Get { get { 
                                                return Marshal.GetDelegateForFunctionPointer<MeetingItemNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct RfiNamespace
                                    {
                                        private nint getPtr;
                                        public RfiNamespace.Func_Get Get { get { 
                                                return Marshal.GetDelegateForFunctionPointer<RfiNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    internal struct SubmittalNamespace
                                    {
                                        private nint getPtr;
                                        public SubmittalNamespace.Func_Get Get { get { 
                                                // This is the last of the nine single-getter
                                                // structs. Adding another one follows the same
                                                // pattern: one getPtr field, one Get property and
                                                // one Cdecl Func_Get delegate type.
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalNamespace.Func_Get>(getPtr); } 
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Get();
                                    }
                        
                                    /// <summary>
                                    /// Holds six pointer slots in declared order. On a 64-bit
                                    /// process, serializePtr is at offset 40 and the whole table is
                                    /// 48 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// The first two slots hold no-argument entries, in the
                                        /// same order as CompanionVTable. The four slots after them
                                        /// take the serializer handle as thiz.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        /// <summary>
                                        /// get_DescriptorPtr is the third slot, at offset 16 on a
                                        /// 64-bit process. The underscore in its name carries
                                        /// through to the Get_Descriptor property and the
                                        /// Func_Get_Descriptor delegate type.
                                        /// </summary>
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        /// <summary>
                                        /// deserializePtr comes before serializePtr. Swapping the
                                        /// two fields would make Deserialize call the serialize
                                        /// function with arguments that do not match it.
                                        /// </summary>
                                        private nint deserializePtr;
                                        private nint serializePtr;
                                        public SerializerVTable.Func_Type Type { get { 
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Type>(typePtr); } 
                                        }
                            
                                        public SerializerVTable.Func_Instance Instance { get { 
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Instance>(instancePtr); } 
                                        }
                            
                                        public SerializerVTable.Func_Get_Descriptor Get_Descriptor { get { 
                                                // The delegate this property returns needs the
                                                // serializer handle that Instance produces.
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr); } 
                                        }
                            
                                        public SerializerVTable.Func_ChildSerializers ChildSerializers { get { 
                                                // Like the other properties here, this one only
                                                // wraps the address; no native code runs until the
                                                // returned delegate is invoked.
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_ChildSerializers>(childSerializersPtr); } 
                                        }
                            
                                        public SerializerVTable.Func_Deserialize Deserialize { get { 
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Deserialize>(deserializePtr); } 
                                        }
                            
                                        public SerializerVTable.Func_Serialize Serialize { get { 
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Serialize>(serializePtr); } 
                                        }
                            
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Returns the serializer handle that the four entries
                                        /// after it take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerTypeSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a descriptor handle for the serializer passed as
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(PhotosPhotoReferencerTypeSerializer__Internal thiz);
                                        /// <summary>
                                        /// Returns a single KotlinArray__Internal handle rather
                                        /// than a managed array, so the caller gets no .NET array
                                        /// to index directly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(PhotosPhotoReferencerTypeSerializer__Internal thiz);
                                        /// <summary>
                                        /// Deserialize takes two handles, the serializer and a
                                        /// decoder, and returns a new referencer-type handle as its
                                        /// result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReferencerType__Internal Func_Deserialize(PhotosPhotoReferencerTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Serialize returns void, so its only effect is through
                                        /// the encoder handle it receives along with the value
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(PhotosPhotoReferencerTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, PhotosPhotoReferencerType__Internal value);
                                    }
                        
                                    /// <summary>
                                    /// Type reads typePtr and wraps it in this struct's own
                                    /// Func_Type, declared below, which is a different type from
                                    /// the nested Func_Type delegates.
                                    /// </summary>
                                    public PhotoReferencerTypeVTable.Func_Type Type { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReferencerTypeVTable.Func_Type>(typePtr); } 
                                    }
                        
                                    /// <summary>
                                    /// Get_BackendString needs a referencer-type handle, such as
                                    /// one returned by any of the nine Get entries above or by
                                    /// Deserialize, and it yields a raw nint rather than a managed
                                    /// string.
                                    /// </summary>
                                    public PhotoReferencerTypeVTable.Func_Get_BackendString Get_BackendString { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReferencerTypeVTable.Func_Get_BackendString>(get_BackendStringPtr); } 
                                    }
                        
                                    /// <summary>
                                    /// The receiver is the referencer-type handle itself, not a
                                    /// companion or serializer handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_BackendString(PhotosPhotoReferencerType__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct PhotoReportWireConstantsVTable
                                {
                                    /// <summary>
                                    /// Thirteen pointer slots come before the embedded
                                    /// customizations table. On a 64-bit process, get_Utc_OffsetPtr
                                    /// is the twelfth slot after typePtr and sits at offset 96,
                                    /// which is 12 × 8.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint instancePtr;
                                    /// <summary>
                                    /// From here through get_Utc_OffsetPtr, the getter slots run in
                                    /// alphabetical order of their names. A new getter must go at
                                    /// the position the native table gives it, and every later slot
                                    /// then moves by one pointer.
                                    /// </summary>
                                    private nint get_AnnotationsPtr;
                                    /// <summary>
                                    /// This slot is a function entry and is separate from the
                                    /// embedded customizations table below. One is invoked through
                                    /// Get_Customizations; the other is data read in place.
                                    /// </summary>
                                    private nint get_CustomizationsPtr;
                                    private nint get_DescriptionPtr;
                                    private nint get_Include_PhotosPtr;
                                    private nint get_Photo_FiltersPtr;
                                    private nint get_Photo_TypePtr;
                                    private nint get_Sheet_UidPtr;
                                    private nint get_TitlePtr;
                                    /// <summary>
                                    /// get_TypePtr, the tenth of the thirteen slots, is distinct
                                    /// from typePtr in the first slot. Get_Type wraps get_TypePtr,
                                    /// while Type wraps typePtr.
                                    /// </summary>
                                    private nint get_TypePtr;
                                    private nint get_UidsPtr;
                                    private nint get_Utc_OffsetPtr;
                                    /// <summary>
                                    /// The nested table is stored by value, not as a pointer, so
                                    /// its slots continue directly in the same block of memory.
                                    /// With 64-bit pointers, its own typePtr lands at offset 104.
                                    /// It is a public field read directly, unlike the private
                                    /// pointers wrapped by properties.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PhotosNamespace.PhotoReportWireConstantsVTable.CustomizationsVTable customizations;
                                    public PhotoReportWireConstantsVTable.Func_Type Type { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Type>(typePtr); } 
                                    }
                        
                                    public PhotoReportWireConstantsVTable.Func_Instance Instance { get { 
                                            // Instance reads the second slot, instancePtr. Like
                                            // Type, it returns this table's own nested delegate
                                            // type.
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Instance>(instancePtr); } 
                                    }
                        
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CustomizationsVTable
                                    {
                                        /// <summary>
                                        /// CustomizationsVTable begins with type and instance
                                        /// slots, like the outer table, and its offsets are counted
                                        /// from the start of the customizations field.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        /// <summary>
                                        /// Four Include getter slots follow in alphabetical order
                                        /// of their names, at offsets 16 to 40 within the nested
                                        /// table on a 64-bit process.
                                        /// </summary>
                                        private nint get_Include_Photo_Added_ByPtr;
                                        private nint get_Include_Photo_Added_OnPtr;
                                        private nint get_Include_Photo_Gps_LocationPtr;
                                        private nint get_Include_Photo_TitlePtr;
                                        /// <summary>
                                        /// The page-size and photos-per-row slots come after the
                                        /// Include slots. On a 64-bit process, get_Page_SizePtr is
                                        /// 32 bytes into the nested table, which is 136 bytes into
                                        /// the outer one (104 + 32).
                                        /// </summary>
                                        private nint get_Page_SizePtr;
                                        private nint get_Photos_Per_RowPtr;
                                        public CustomizationsVTable.Func_Type Type { get { 
                                                return Marshal.GetDelegateForFunctionPointer<CustomizationsVTable.Func_Type>(typePtr); } 
                                        }
                            
                                        public CustomizationsVTable.Func_Instance Instance { get { 
                                                return Marshal.GetDelegateForFunctionPointer<CustomizationsVTable.Func_Instance>(instancePtr); } 
                                        }
                            
                                        /// <summary>
                                        /// Each read of this property wraps the third slot in the
                                        /// nested table into a new delegate.
                                        /// </summary>
                                        public CustomizationsVTable.Func_Get_Include_Photo_Added_By Get_Include_Photo_Added_By { get { 
                                                return Marshal.GetDelegateForFunctionPointer<CustomizationsVTable.Func_Get_Include_Photo_Added_By>(get_Include_Photo_Added_ByPtr); } 
                                        }
                            
                                        /// <summary>
                                        /// The property reads the fourth slot,
                                        /// get_Include_Photo_Added_OnPtr. Changing the field order
                                        /// above would silently make this property call a different
                                        /// native function.
                                        /// </summary>
                                        public CustomizationsVTable.Func_Get_Include_Photo_Added_On Get_Include_Photo_Added_On { get { 
                                                return Marshal.GetDelegateForFunctionPointer<CustomizationsVTable.Func_Get_Include_Photo_Added_On>(get_Include_Photo_Added_OnPtr); } 
                                        }
                                    }
                        
                                    /// <summary>
                                    /// Get_Annotations wraps the third slot of the outer table,
                                    /// get_AnnotationsPtr, at offset 16 on a 64-bit process.
                                    /// </summary>
                                    public PhotoReportWireConstantsVTable.Func_Get_Annotations Get_Annotations { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Annotations>(get_AnnotationsPtr); } 
                                    }
                        
                                    /// <summary>
                                    /// Get_Customizations invokes native code through
                                    /// get_CustomizationsPtr, whereas the customizations field is
                                    /// read without calling anything.
                                    /// </summary>
                                    public PhotoReportWireConstantsVTable.Func_Get_Customizations Get_Customizations { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Customizations>(get_CustomizationsPtr); } 
                                    }
                        
                                    public PhotoReportWireConstantsVTable.Func_Get_Description Get_Description { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Description>(get_DescriptionPtr); } 
                                    }
                        
                                    /// <summary>
                                    /// Reading this property calls no native code. Only invoking
                                    /// the returned delegate does, and that throws nothing from
                                    /// here if the pointer was nonzero.
                                    /// </summary>
                                    public PhotoReportWireConstantsVTable.Func_Get_Include_Photos Get_Include_Photos { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Include_Photos>(get_Include_PhotosPtr); } 
                                    }
                        
                                    public PhotoReportWireConstantsVTable.Func_Get_Photo_Filters Get_Photo_Filters { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Photo_Filters>(get_Photo_FiltersPtr); } 
                                    }
                        
                                    public PhotoReportWireConstantsVTable.Func_Get_Photo_Type Get_Photo_Type { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Photo_Type>(get_Photo_TypePtr); } 
                                    }
                        
                                    /// <summary>
                                    /// Get_Sheet_Uid wraps the ninth slot, at offset 64 on a 64-bit
                                    /// process.
                                    /// </summary>
                                    public PhotoReportWireConstantsVTable.Func_Get_Sheet_Uid Get_Sheet_Uid { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Sheet_Uid>(get_Sheet_UidPtr); } 
                                    }
                        
                                    public PhotoReportWireConstantsVTable.Func_Get_Title Get_Title { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Title>(get_TitlePtr); } 
                                    }
                        
                                    /// <summary>
                                    /// Get_Type wraps get_TypePtr in slot 10, not typePtr in slot
                                    /// 0, which Type reads. The two properties return different
                                    /// delegate types.
                                    /// </summary>
                                    public PhotoReportWireConstantsVTable.Func_Get_Type Get_Type { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Type>(get_TypePtr); } 
                                    }
                        
                                    public PhotoReportWireConstantsVTable.Func_Get_Uids Get_Uids { get { 
                                            // Get_Uids wraps the twelfth slot, at offset 88 on a
                                            // 64-bit process, directly before the UTC offset slot.
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Uids>(get_UidsPtr); } 
                                    }
                        
                                    /// <summary>
                                    /// Get_Utc_Offset reads the last pointer slot before the
                                    /// embedded customizations table, at offset 96 on a 64-bit
                                    /// process. Any slot added after it would push customizations
                                    /// to a new offset.
                                    /// </summary>
                                    public PhotoReportWireConstantsVTable.Func_Get_Utc_Offset Get_Utc_Offset { get { 
                                            return Marshal.GetDelegateForFunctionPointer<PhotoReportWireConstantsVTable.Func_Get_Utc_Offset>(get_Utc_OffsetPtr); } 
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
