/*
 * Exposes tables of native function pointers for photo image types, photo types and linked photo
 * annotations as typed, callable .NET delegates. Each table is a struct of private IntPtr fields,
 * and each public property turns one field into a delegate with
 * Marshal.GetDelegateForFunctionPointer when it is read. Nested structs group the no-argument
 * getters for individual image-type and photo-type values, and separate tables cover serialization
 * and companion access. Native receivers are passed back as a leading thiz argument. The pointer
 * fields are never assigned in C# code, which is why warning CS0649 is turned off for the whole
 * file.
 */
#pragma warning disable CS0649

using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct PhotoNamespace {
                                    internal partial struct PhotoImageTypeVTable {
                                        /// <summary>
                                        /// Converts get_ImageTypePtr into a callable delegate. The
                                        /// conversion happens again on every read of this property,
                                        /// so code that calls it in a loop pays that cost each
                                        /// time.
                                        /// </summary>
                                        public Func_Get_ImageType Get_ImageType {
                                            get {
                                                // A zero pointer makes GetDelegateForFunctionPointer
                                                // throw ArgumentNullException instead of returning
                                                // null, so this property fails only when it is read,
                                                // not when the table is loaded.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ImageType>(get_ImageTypePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Holds the single getter that returns the Infrared
                                        /// image-type handle. The Normal, Photosphere and Video
                                        /// structs below follow the same one-pointer pattern.
                                        /// </summary>
                                        internal struct InfraredNamespace {
                                            /// <summary>
                                            /// Because C# structs use sequential layout by default,
                                            /// this is the only slot and sits at offset zero.
                                            /// Adding a field before it would change which pointer
                                            /// Get reads.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// The delegate takes no receiver, so it can be called
                                            /// without first obtaining any image-type object.
                                            /// </summary>
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Cdecl must match the native export's calling
                                            /// convention. A mismatch would corrupt the stack on
                                            /// return instead of raising a managed error.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Same one-slot layout as InfraredNamespace, but it yields
                                        /// the Normal image-type handle.
                                        /// </summary>
                                        internal struct NormalNamespace {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Same one-slot layout as InfraredNamespace, but it yields
                                        /// the Photosphere image-type handle.
                                        /// </summary>
                                        internal struct PhotosphereNamespace {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Same one-slot layout as InfraredNamespace, but it yields
                                        /// the Video image-type handle.
                                        /// </summary>
                                        internal struct VideoNamespace {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Mirrors a kotlinx.serialization KSerializer for the
                                        /// image type as six consecutive pointers. The order from
                                        /// typePtr through serializePtr sets each field's offset,
                                        /// so reordering the fields would bind properties to the
                                        /// wrong functions.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            /// <summary>
                                            /// The type function returns a bare IntPtr with no
                                            /// receiver argument. The code here never interprets
                                            /// that value.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            /// <summary>
                                            /// Wraps typePtr. The delegate returns an IntPtr that
                                            /// callers must handle themselves, because nothing is
                                            /// marshaled back.
                                            /// </summary>
                                            public Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns the serializer object handle. That handle is
                                            /// the thiz argument expected by Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize.
                                            /// </summary>
                                            public Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Yields the SerialDescriptor for the serializer
                                            /// passed as thiz, as a KSerializer descriptor accessor
                                            /// does.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns the child serializers as a Kotlin array
                                            /// handle rather than a .NET array. Elements must be
                                            /// read through that array's own bindings.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Reads one image-type value from the given decoder.
                                            /// Both the serializer handle and the decoder handle
                                            /// must be valid native objects.
                                            /// </summary>
                                            public Func_Deserialize Deserialize {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Writes the given image-type value through the
                                            /// encoder. The call returns nothing, so any failure
                                            /// has to surface on the native side.
                                            /// </summary>
                                            public Func_Serialize Serialize {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Declared with thiz first so the native function
                                            /// receives the serializer instance as its first Cdecl
                                            /// argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsPhotoPhotoImageTypeSerializer__Internal thiz);
                                            /// <summary>
                                            /// Argument order is serializer, then decoder. Swapping
                                            /// the two handles would still compile but pass the
                                            /// wrong objects.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageType__Internal Func_Deserialize(ModelsPhotoPhotoImageTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Returns a SerialDescriptor handle owned by the
                                            /// native side. Only the wrapper struct is copied.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsPhotoPhotoImageTypeSerializer__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments, so it can fetch the serializer
                                            /// before any instance handle exists.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageTypeSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Argument order is serializer, encoder, then value.
                                            /// All three are passed as wrapper structs by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsPhotoPhotoImageTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsPhotoPhotoImageType__Internal value);
                                            /// <summary>
                                            /// Returns a raw pointer, with no marshaling attribute
                                            /// applied to the result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Three-slot table for the image type's companion object:
                                        /// type, instance, and a serializer accessor.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            /// <summary>
                                            /// The third slot follows typePtr and instancePtr.
                                            /// Inserting a field before it would shift which
                                            /// function Serializer calls.
                                            /// </summary>
                                            private System.IntPtr serializerPtr;
                                            public Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                            public Func_Instance Instance {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Calls the companion's serializer accessor, which
                                            /// returns a generic KSerializer handle rather than the
                                            /// image-type-specific serializer wrapper.
                                            /// </summary>
                                            public Func_Serializer Serializer {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// No receiver is needed, so this is how the companion
                                            /// handle used as thiz by Func_Serializer is first
                                            /// obtained.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageTypeCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Requires the companion handle from Instance as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsPhotoPhotoImageTypeCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Returns an IntPtr rather than a string. Turning it into
                                        /// text, and deciding who frees it, is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_ImageType(ModelsPhotoPhotoImageType__Internal thiz);
                                        /// <summary>
                                        /// Same shape as the nested Func_Type delegates: no
                                        /// arguments and a raw pointer result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Fourteen consecutive pointers for the linked-annotation
                                    /// type. Their declared order must match the native table,
                                    /// because the struct's sequential layout puts each one at a
                                    /// fixed offset.
                                    /// </summary>
                                    internal struct PhotoLinkedAnnotationVTable {
                                        /// <summary>
                                        /// The type slot is first, so it sits at offset zero of the
                                        /// table.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr photoLinkedAnnotationPtr;
                                        private System.IntPtr get_CreatedAtPtr;
                                        private System.IntPtr get_MarkupUidPtr;
                                        private System.IntPtr get_SheetNamePtr;
                                        private System.IntPtr get_SheetUidPtr;
                                        /// <summary>
                                        /// component1 through component4 have no accessors in this
                                        /// struct, but as fields they still take the positions
                                        /// between get_SheetUidPtr and copyPtr. Removing them would
                                        /// shift every later offset.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        private System.IntPtr component4;
                                        /// <summary>
                                        /// Read through the Copy property below. Its position after
                                        /// the four component slots fixes its offset.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Constructs a new linked annotation from a sheet id,
                                        /// sheet name, markup id and creation time, with no
                                        /// receiver.
                                        /// </summary>
                                        public Func_PhotoLinkedAnnotation PhotoLinkedAnnotation {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_PhotoLinkedAnnotation>(photoLinkedAnnotationPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the creation time as an AbsoluteDateTime
                                        /// wrapper, not as a .NET DateTime.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }
                                        }
                                        public Func_Get_MarkupUid Get_MarkupUid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_MarkupUid>(get_MarkupUidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Unlike the constructor, which accepts a managed string,
                                        /// this getter hands back an IntPtr that the caller must
                                        /// read as text.
                                        /// </summary>
                                        public Func_Get_SheetName Get_SheetName {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SheetName>(get_SheetNamePtr);
                                            }
                                        }
                                        public Func_Get_SheetUid Get_SheetUid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SheetUid>(get_SheetUidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Creates a modified copy. Every one of the four values
                                        /// has to be supplied, because the delegate has no optional
                                        /// parameters.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Named KotlinEquals instead of Equals so the property
                                        /// does not clash with System.Object.Equals on this struct.
                                        /// KotlinHashCode and KotlinToString follow the same
                                        /// reasoning.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Calls the native hash function. The result is a 32-bit
                                        /// int, so it can be compared directly with other int hash
                                        /// codes.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the native text form as an IntPtr. It is not
                                        /// marshaled into a .NET string here.
                                        /// </summary>
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The sheet name is marshaled as a null-terminated UTF-8
                                        /// string for the call. Any character outside ASCII takes
                                        /// more than one byte in the native buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoPhotoLinkedAnnotation__Internal Func_Copy(ModelsPhotoPhotoLinkedAnnotation__Internal thiz, SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetName, AnnotationUid__Internal markupUid, DatetimeAbsoluteDateTime__Internal createdAt);
                                        /// <summary>
                                        /// Marshaling the result as U1 reads a single byte. Without
                                        /// it, the default four-byte BOOL marshaling would read
                                        /// bytes the native function never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsPhotoPhotoLinkedAnnotation__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsPhotoPhotoLinkedAnnotation__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AnnotationUid__Internal Func_Get_MarkupUid(ModelsPhotoPhotoLinkedAnnotation__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw pointer instead of a marshaled string, so
                                        /// this delegate does not free or copy the native text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_SheetName(ModelsPhotoPhotoLinkedAnnotation__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_SheetUid(ModelsPhotoPhotoLinkedAnnotation__Internal thiz);
                                        /// <summary>
                                        /// Takes the annotation as thiz and returns a plain int,
                                        /// with no marshaling attributes needed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsPhotoPhotoLinkedAnnotation__Internal thiz);
                                        /// <summary>
                                        /// Parameter order is sheetUid, sheetName, markupUid,
                                        /// createdAt. The C# compiler does not catch a swap between
                                        /// the two Uid wrapper arguments if their struct layouts
                                        /// coincide at the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoPhotoLinkedAnnotation__Internal Func_PhotoLinkedAnnotation(SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetName, AnnotationUid__Internal markupUid, DatetimeAbsoluteDateTime__Internal createdAt);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsPhotoPhotoLinkedAnnotation__Internal thiz);
                                        /// <summary>
                                        /// Parameterless type accessor, matching the first slot at
                                        /// offset zero.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                    internal partial struct PhotoTypeVTable {
                                        /// <summary>
                                        /// typePtr and get_TypePtr come first. The embedded
                                        /// value-struct fields that follow are laid out inline
                                        /// after them, in declaration order.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr get_TypePtr;
                                        /// <summary>
                                        /// The nested structs are stored by value, not by
                                        /// reference, so their pointer slots are part of this
                                        /// table's contiguous layout. The order change_Management,
                                        /// field_Report, gallery, logo, rfi, serializer, companion
                                        /// fixes their offsets.
                                        /// </summary>
                                        public ChangeManagementNamespace change_Management;
                                        public FieldReportNamespace field_Report;
                                        public GalleryNamespace gallery;
                                        public LogoNamespace logo;
                                        public RfiNamespace rfi;
                                        /// <summary>
                                        /// The serializer and companion tables are likewise
                                        /// embedded inline, so their full sizes count toward this
                                        /// struct's layout.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Converts typePtr on each access. A zero pointer throws
                                        /// when the property is read.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a raw IntPtr rather than a marshaled value.
                                        /// </summary>
                                        public Func_Get_Type Get_Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// One-slot struct whose Get yields the ChangeManagement
                                        /// photo-type handle. FieldReport, Gallery and Logo are
                                        /// built the same way.
                                        /// </summary>
                                        internal struct ChangeManagementNamespace {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns a photo-type wrapper rather than an
                                            /// image-type wrapper, unlike the getters under
                                            /// PhotoImageTypeVTable.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// One-slot struct whose Get yields the FieldReport
                                        /// photo-type handle.
                                        /// </summary>
                                        internal struct FieldReportNamespace {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoType__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// One-slot struct whose Get yields the Gallery photo-type
                                        /// handle.
                                        /// </summary>
                                        internal struct GalleryNamespace {
                                            private System.IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoType__Internal Func_Get();
                                        }
                                        internal partial struct LogoNamespace {
                                            /// <summary>
                                            /// This is the only slot in LogoNamespace, so it
                                            /// occupies the logo field's position inside
                                            /// PhotoTypeVTable.
                                            /// </summary>
                                            private System.IntPtr getPtr;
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
