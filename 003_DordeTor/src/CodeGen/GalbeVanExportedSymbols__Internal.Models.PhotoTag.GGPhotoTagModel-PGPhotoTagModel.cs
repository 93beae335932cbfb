/*
 * Declares the native function tables for three photo-tag model types, and for the serializer and
 * companion of one of them, as C# structs and Cdecl delegates so managed code can call into native
 * code. Each table struct is a run of pointer-sized fields in declaration order. A property per
 * entry turns the stored address into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer, and invoking that delegate runs the native function.
 * Strings go in as UTF-8 arguments and come back as raw pointers, while model objects travel as
 * by-value handle structs passed first to the instance entries. Nothing in this code assigns a
 * table field, so a table's values arrive with the struct as a whole and must match its field
 * order exactly.
 */
namespace CodeGen
{
    using global::System.Runtime.InteropServices;
    using __CallingConvention = global::System.Runtime.InteropServices.CallingConvention;
    using __DllImport = global::System.Runtime.InteropServices.DllImportAttribute;
    using __IntPtr = global::System.IntPtr;
    using __MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
    using __UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;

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
                            [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                            internal unsafe partial struct ModelsNamespace
                            {
                                [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                internal unsafe partial struct PhotoTagNamespace
                                {
                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal partial struct GGPhotoTagModelVTable
                                    {
                                        /// <summary>
                                        /// This table declares only delegate types, with no pointer
                                        /// fields or properties, so it holds no addresses itself.
                                        /// An address obtained elsewhere can be converted to one of
                                        /// these types with Marshal.GetDelegateForFunctionPointer.
                                        /// Func_GGPhotoTagModel_ builds a model from a photo uid
                                        /// handle, a tag name and a tag type. The tag name is
                                        /// marshalled as a temporary null-terminated UTF-8 copy
                                        /// that lives only for the call, and a null string reaches
                                        /// native code as a null pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal Func_GGPhotoTagModel_(global::CodeGen.GGPhotoUid__Internal photoUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, global::CodeGen.ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// The photo uid comes back as its own handle struct, not
                                        /// as a string pointer. In the PGPhotoTagModel table the
                                        /// getter of the same name returns an IntPtr instead.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.GGPhotoUid__Internal Func_Get_PhotoUid(global::CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// The tag name comes back as an IntPtr, which the
                                        /// marshaller neither converts nor frees. Reading it as
                                        /// text and releasing its memory are left to the caller.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Get_TagName(global::CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// The tag type travels as a by-value struct, so its size
                                        /// and layout must match what the native function returns,
                                        /// or the value read back will be wrong.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagPhotoTagType__Internal Func_Get_TagType(global::CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// The hash is a 32-bit int computed natively, so it need
                                        /// not agree with the managed GetHashCode of the handle
                                        /// struct.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(global::CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// Same contract as Func_Get_TagName: the result is a raw
                                        /// pointer that the caller has to read itself.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver and returns a raw pointer. Every table
                                        /// in this file has an entry of exactly this shape, each
                                        /// declared as a separate nested delegate type.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for GGTagModel. It has ten pointer-sized
                                    /// slots read in declaration order, and eight of them have a
                                    /// typed property. With sequential layout and IntPtr fields,
                                    /// slot n sits at offset n × IntPtr.Size. For example, copyPtr
                                    /// is the seventh field, so it sits at offset 48 in a 64-bit
                                    /// process and 24 in a 32-bit one.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal struct GGTagModelVTable
                                    {
                                        /// <summary>
                                        /// First slot, at offset 0. The Type property reads it.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Address of the entry that builds a new GGTagModel from a
                                        /// tag name and tag type. The GGTagModel property reads it.
                                        /// </summary>
                                        private global::System.IntPtr gGTagModelPtr;

                                        /// <summary>
                                        /// Read by Get_TagName, at offset 2 × IntPtr.Size.
                                        /// </summary>
                                        private global::System.IntPtr get_TagNamePtr;

                                        /// <summary>
                                        /// Read by Get_TagType, at offset 3 × IntPtr.Size.
                                        /// </summary>
                                        private global::System.IntPtr get_TagTypePtr;

                                        /// <summary>
                                        /// component1 and component2 have no typed property, but
                                        /// they still occupy two slots between get_TagTypePtr and
                                        /// copyPtr. Removing or reordering either would shift
                                        /// copyPtr and every later field onto the wrong native
                                        /// entry.
                                        /// </summary>
                                        private global::System.IntPtr component1;

                                        /// <summary>
                                        /// Second slot with no property. It keeps the four fields
                                        /// below at their offsets.
                                        /// </summary>
                                        private global::System.IntPtr component2;

                                        /// <summary>
                                        /// Read by Copy.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;

                                        /// <summary>
                                        /// Read by KotlinEquals, at offset 7 × IntPtr.Size.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;

                                        /// <summary>
                                        /// Read by KotlinHashCode.
                                        /// </summary>
                                        private global::System.IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Last slot of this table, read by KotlinToString, at
                                        /// offset 9 × IntPtr.Size (72 bytes on 64-bit).
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;


                                        /// <summary>
                                        /// Every get calls Marshal.GetDelegateForFunctionPointer on
                                        /// the stored address. If the slot holds IntPtr.Zero, that
                                        /// call throws ArgumentNullException rather than returning
                                        /// a delegate. The delegate type is written fully qualified
                                        /// because names such as Func_Type and Func_HashCode repeat
                                        /// in each table, and each is a distinct type.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Type Type
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Type>(typePtr);
                                        }

                                        /// <summary>
                                        /// Takes no receiver, so it can run before any GGTagModel
                                        /// handle exists. This entry and Copy are the only entries
                                        /// here that return a GGTagModel handle, and the other
                                        /// instance entries take that handle as thiz.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_GGTagModel GGTagModel
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_GGTagModel>(gGTagModelPtr);
                                        }

                                        /// <summary>
                                        /// The delegate hands back the native pointer unchanged. No
                                        /// string is produced until the caller reads that memory.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Get_TagName Get_TagName
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Get_TagName>(get_TagNamePtr);
                                        }

                                        /// <summary>
                                        /// Returns the tag type as the same struct type that the
                                        /// constructor and Copy accept.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Get_TagType Get_TagType
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Get_TagType>(get_TagTypePtr);
                                        }

                                        /// <summary>
                                        /// Copy needs the receiver and every new value. The
                                        /// delegate has no optional parameters, so the tag name and
                                        /// tag type must always be supplied.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Copy Copy
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Copy>(copyPtr);
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property from hiding the
                                        /// Equals that every struct inherits from object.
                                        /// KotlinHashCode and KotlinToString avoid GetHashCode and
                                        /// ToString in the same way.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Equals KotlinEquals
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_Equals>(equalsPtr);
                                        }

                                        /// <summary>
                                        /// Wraps hashCodePtr. The int it yields comes from native
                                        /// code, not from the managed struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_HashCode>(hashCodePtr);
                                        }

                                        /// <summary>
                                        /// Wraps toStringPtr. Its delegate returns a raw pointer,
                                        /// not a managed string.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_ToString KotlinToString
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.GGTagModelVTable.Func_ToString>(toStringPtr);
                                        }

                                        /// <summary>
                                        /// Returns a new handle. The tag name is copied into a
                                        /// UTF-8 buffer that is released after the call returns, so
                                        /// native code cannot keep that pointer beyond the call.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagGGTagModel__Internal Func_Copy(global::CodeGen.ModelsPhotoTagGGTagModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, global::CodeGen.ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// The result is marshalled as one byte (U1): zero reads as
                                        /// false and any nonzero byte as true. Without the return
                                        /// attribute the default four-byte BOOL would be read, so
                                        /// the three bytes above the native one-byte result would
                                        /// also count. The other argument is typed as
                                        /// KotlinAny__Internal, so any handle of that type can be
                                        /// compared, not only a GGTagModel.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(global::CodeGen.ModelsPhotoTagGGTagModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Argument order must match the native entry. Swapping the
                                        /// tag name and tag type would pass each value where the
                                        /// native code expects the other.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagGGTagModel__Internal Func_GGTagModel([MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, global::CodeGen.ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// Receives the GGTagModel handle by value and returns the
                                        /// name as a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Get_TagName(global::CodeGen.ModelsPhotoTagGGTagModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the tag type by value for the given handle.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagPhotoTagType__Internal Func_Get_TagType(global::CodeGen.ModelsPhotoTagGGTagModel__Internal thiz);

                                        /// <summary>
                                        /// Native hash of the given handle as a 32-bit int.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(global::CodeGen.ModelsPhotoTagGGTagModel__Internal thiz);

                                        /// <summary>
                                        /// Returns text as a raw pointer that the caller reads.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsPhotoTagGGTagModel__Internal thiz);

                                        /// <summary>
                                        /// Parameterless entry returning a raw pointer, identical
                                        /// in shape to the one in the other tables.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for PGPhotoTagModel. It has thirteen
                                    /// pointer-sized slots, followed by the serializer table and
                                    /// then the companion table, both embedded by value. The result
                                    /// is one contiguous block of 13 + 6 + 3 = 22 slots, which is
                                    /// 176 bytes on 64-bit.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    internal struct PGPhotoTagModelVTable
                                    {
                                        /// <summary>
                                        /// Declaring this nested type adds no slot to the outer
                                        /// table. Only the serializer field further down places its
                                        /// six slots after toStringPtr.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// First slot of the serializer table, read by Type.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// Read by Instance. That entry takes no arguments, so
                                            /// it supplies the thiz that the rest of this table
                                            /// needs.
                                            /// </summary>
                                            private global::System.IntPtr instancePtr;

                                            /// <summary>
                                            /// Read by Get_Descriptor.
                                            /// </summary>
                                            private global::System.IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Read by ChildSerializers.
                                            /// </summary>
                                            private global::System.IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Read by Deserialize, at offset 4 × IntPtr.Size
                                            /// within this table.
                                            /// </summary>
                                            private global::System.IntPtr deserializePtr;

                                            /// <summary>
                                            /// Last serializer slot, read by Serialize. It sits
                                            /// right before the companion table's first slot.
                                            /// </summary>
                                            private global::System.IntPtr serializePtr;


                                            /// <summary>
                                            /// Wraps typePtr. It throws if the slot is IntPtr.Zero,
                                            /// like every property here.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Type Type
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Type>(typePtr);
                                            }

                                            /// <summary>
                                            /// Call this first: it returns the serializer handle
                                            /// that Get_Descriptor, ChildSerializers, Deserialize
                                            /// and Serialize all take as thiz.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Instance>(instancePtr);
                                            }

                                            /// <summary>
                                            /// Returns the descriptor handle for the given
                                            /// serializer handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                            }

                                            /// <summary>
                                            /// Returns the child serializers as a single array
                                            /// handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                            }

                                            /// <summary>
                                            /// Takes the serializer handle and a decoder handle,
                                            /// and returns a new PGPhotoTagModel handle.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                            }

                                            /// <summary>
                                            /// Takes the serializer handle, an encoder handle and
                                            /// the model to write. Its result shows only through
                                            /// the encoder, since the delegate returns void.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                            }

                                            /// <summary>
                                            /// One array handle comes back, not a managed array.
                                            /// Its elements are read through whatever API that
                                            /// handle offers.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ModelsPhotoTagPGPhotoTagModelSerializer__Internal thiz);

                                            /// <summary>
                                            /// Produces a PGPhotoTagModel handle from the decoder
                                            /// handle. The serializer handle is passed first as
                                            /// thiz.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal Func_Deserialize(global::CodeGen.ModelsPhotoTagPGPhotoTagModelSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns a SerialDescriptor handle for the given
                                            /// serializer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ModelsPhotoTagPGPhotoTagModelSerializer__Internal thiz);

                                            /// <summary>
                                            /// Parameterless, so it can be called with no prior
                                            /// state. It returns the serializer handle.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsPhotoTagPGPhotoTagModelSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Argument order is thiz, encoder, then value. The
                                            /// void return means any failure has to surface
                                            /// natively or through the encoder.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate void Func_Serialize(global::CodeGen.ModelsPhotoTagPGPhotoTagModelSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal value);

                                            /// <summary>
                                            /// Same parameterless raw-pointer shape as the other
                                            /// Type entries.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// This table is laid out after the serializer's six slots
                                        /// because the companion field is declared after the
                                        /// serializer field. Its first slot therefore sits at
                                        /// offset 19 × IntPtr.Size, which is 152 bytes on 64-bit.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// First companion slot, read by Type.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// Read by Instance, which returns the companion handle
                                            /// without arguments.
                                            /// </summary>
                                            private global::System.IntPtr instancePtr;

                                            /// <summary>
                                            /// Read by Serializer, which needs the handle from
                                            /// Instance.
                                            /// </summary>
                                            private global::System.IntPtr serializerPtr;


                                            /// <summary>
                                            /// Wraps the companion's typePtr.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable.Func_Type Type
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable.Func_Type>(typePtr);
                                            }

                                            /// <summary>
                                            /// Call this first to obtain the companion handle that
                                            /// Serializer takes.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable.Func_Instance>(instancePtr);
                                            }

                                            /// <summary>
                                            /// Yields a KSerializer handle, typed more generally
                                            /// than the serializer handle returned by
                                            /// SerializerVTable.Instance.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                            }

                                            /// <summary>
                                            /// Returns the companion handle and takes no arguments.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.ModelsPhotoTagPGPhotoTagModelCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Takes the companion handle from Func_Instance and
                                            /// returns a KSerializer handle. This route to a
                                            /// serializer differs from SerializerVTable.Instance,
                                            /// which returns the concrete serializer handle type
                                            /// instead.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ModelsPhotoTagPGPhotoTagModelCompanion__Internal thiz);

                                            /// <summary>
                                            /// Companion's parameterless raw-pointer entry.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                            internal unsafe delegate global::System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// First of thirteen slots, read by Type.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Read by PGPhotoTagModel, the five-argument constructor
                                        /// with seen1 and a serialization constructor marker.
                                        /// </summary>
                                        private global::System.IntPtr pGPhotoTagModelPtr;

                                        /// <summary>
                                        /// This is a separate slot from pGPhotoTagModelPtr. The
                                        /// trailing underscore here and on the property and
                                        /// delegate marks the three-argument constructor.
                                        /// </summary>
                                        private global::System.IntPtr pGPhotoTagModel_Ptr;

                                        /// <summary>
                                        /// Read by Get_PhotoUid, at offset 3 × IntPtr.Size.
                                        /// </summary>
                                        private global::System.IntPtr get_PhotoUidPtr;

                                        /// <summary>
                                        /// Read by Get_TagName.
                                        /// </summary>
                                        private global::System.IntPtr get_TagNamePtr;

                                        /// <summary>
                                        /// Read by Get_TagType.
                                        /// </summary>
                                        private global::System.IntPtr get_TagTypePtr;

                                        /// <summary>
                                        /// component1, component2 and component3 have no property,
                                        /// but they occupy three slots. Keeping them puts copyPtr,
                                        /// the tenth field, at offset 72 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr component1;

                                        /// <summary>
                                        /// Second slot with no property. It keeps later offsets in
                                        /// place.
                                        /// </summary>
                                        private global::System.IntPtr component2;

                                        /// <summary>
                                        /// Third slot with no property, directly before copyPtr.
                                        /// </summary>
                                        private global::System.IntPtr component3;

                                        /// <summary>
                                        /// Read by Copy.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;

                                        /// <summary>
                                        /// Read by KotlinEquals.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;

                                        /// <summary>
                                        /// Read by KotlinHashCode.
                                        /// </summary>
                                        private global::System.IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Last pointer slot, at offset 12 × IntPtr.Size (96 on
                                        /// 64-bit). The serializer table starts right after it.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// This is a by-value struct field, not a pointer, so its
                                        /// six slots are copied with the table and start at offset
                                        /// 13 × IntPtr.Size (104 on 64-bit). It is public, so its
                                        /// entries are reached as serializer.Instance and so on.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// Also embedded by value, after serializer, so its three
                                        /// slots close the block.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Wraps typePtr of this table, not the nested tables' own
                                        /// typePtr fields.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Type Type
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Type>(typePtr);
                                        }

                                        /// <summary>
                                        /// Takes an int seen1, the three values and a serialization
                                        /// constructor marker handle, in that order. All five must
                                        /// be supplied.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_PGPhotoTagModel PGPhotoTagModel
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_PGPhotoTagModel>(pGPhotoTagModelPtr);
                                        }

                                        /// <summary>
                                        /// Three-argument constructor. photoUid is passed as a
                                        /// UTF-8 string here, while Get_PhotoUid returns it as a
                                        /// raw pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_PGPhotoTagModel_ PGPhotoTagModel_
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_PGPhotoTagModel_>(pGPhotoTagModel_Ptr);
                                        }

                                        /// <summary>
                                        /// Returns the photo uid as a raw pointer that the caller
                                        /// reads.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Get_PhotoUid Get_PhotoUid
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Get_PhotoUid>(get_PhotoUidPtr);
                                        }

                                        /// <summary>
                                        /// Returns the tag name as a raw pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Get_TagName Get_TagName
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Get_TagName>(get_TagNamePtr);
                                        }

                                        /// <summary>
                                        /// Returns the tag type struct by value.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Get_TagType Get_TagType
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Get_TagType>(get_TagTypePtr);
                                        }

                                        /// <summary>
                                        /// Copy takes the receiver and all three values.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Copy Copy
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Copy>(copyPtr);
                                        }

                                        /// <summary>
                                        /// One-byte boolean compare against any KotlinAny__Internal
                                        /// handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Equals KotlinEquals
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_Equals>(equalsPtr);
                                        }

                                        /// <summary>
                                        /// Native 32-bit hash for the model handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_HashCode>(hashCodePtr);
                                        }

                                        /// <summary>
                                        /// Raw-pointer text for the model handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_ToString KotlinToString
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoTagNamespace.PGPhotoTagModelVTable.Func_ToString>(toStringPtr);
                                        }

                                        /// <summary>
                                        /// photoUid and tagName are each copied into their own
                                        /// temporary UTF-8 buffer, and both buffers are valid only
                                        /// for the duration of the call.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal Func_Copy(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string photoUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, global::CodeGen.ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// U1 return marshalling reads one byte, where nonzero
                                        /// means true. other may be any KotlinAny__Internal handle.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the photo uid as a raw pointer, in contrast to
                                        /// the handle struct returned by the getter in
                                        /// GGPhotoTagModelVTable.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Get_PhotoUid(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the tag name as a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Get_TagName(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the tag type by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagPhotoTagType__Internal Func_Get_TagType(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the native hash as an int.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// seen1 comes first and the marker last. Changing this
                                        /// order would misalign every argument the native
                                        /// constructor receives.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal Func_PGPhotoTagModel(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string photoUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, global::CodeGen.ModelsPhotoTagPhotoTagType__Internal tagType, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Takes two UTF-8 strings and the tag type, each string
                                        /// freed after the call.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal Func_PGPhotoTagModel_([MarshalAs(UnmanagedType.LPUTF8Str)] string photoUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, global::CodeGen.ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// Returns text as a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsPhotoTagPGPhotoTagModel__Internal thiz);

                                        /// <summary>
                                        /// Parameterless raw-pointer entry for this table, separate
                                        /// from the Type entries of the nested tables.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(__CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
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
