/*
 * Maps tables of native function pointers onto managed structs and turns each stored pointer into
 * a callable Cdecl delegate whenever a property is read. Each table struct holds raw pointer
 * fields. Reading Type or a nested entry's Get wraps the current pointer with
 * Marshal.GetDelegateForFunctionPointer, and invoking that delegate calls into native code. The
 * status table groups four getters (Canceled, InProgress, Success, Error), each returning a
 * ModelsBinaryDataBinaryStatusClass__Internal. The type table has a type pointer, then one getter
 * struct per binary kind, then a companion field. Struct fields are laid out in declaration order
 * by default, so field order fixes where each pointer is read from.
 */
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {

        internal partial struct KotlinNamespace {

            internal partial struct RootNamespace {

                internal partial struct ComNamespace {

                    internal partial struct DordetorNamespace {

                        internal partial struct GalbevanNamespace {

                            internal partial struct ModelsNamespace {

                                internal partial struct BinaryDataNamespace {

                                    internal partial struct BinaryStatusClassVTable {

                                        // Property type

                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Func_Type is the signature the Type property above wraps
                                        /// around typePtr: no arguments, a native-sized integer
                                        /// result. The Cdecl attribute makes the marshaller call
                                        /// the target with the C calling convention, so the native
                                        /// function must use that convention too or the call and
                                        /// its stack cleanup will not match.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// Holds the single getter pointer for the Canceled entry.
                                        /// Its Get delegate returns
                                        /// ModelsBinaryDataBinaryStatusClass__Internal by value.
                                        /// </summary>
                                        internal struct CanceledNamespace {
                                            /// <summary>
                                            /// Nothing in this struct assigns getPtr, so it is
                                            /// either zero or whatever value was placed in the
                                            /// struct's memory as a whole.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Get builds the delegate from getPtr at each read
                                            /// rather than storing it, so it always reflects the
                                            /// pointer held at that moment. Calling the result runs
                                            /// the native getter and marshals its struct return
                                            /// value back.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Func_Get takes no arguments, so the native getter
                                            /// receives no instance or context pointer and must
                                            /// produce the value on its own.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryStatusClass__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as CanceledNamespace, for the InProgress
                                        /// entry: one private pointer and a Get that wraps it.
                                        /// </summary>
                                        internal struct InProgressNamespace {
                                            /// <summary>
                                            /// Like the other entries' pointers, this is never
                                            /// assigned inside the struct and only changes when the
                                            /// struct's memory does.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Each read of Get creates the delegate again from the
                                            /// current getPtr.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Returns the same status struct type as the other
                                            /// three entries, so the four getters share one
                                            /// signature.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryStatusClass__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape again, for the Success entry.
                                        /// </summary>
                                        internal struct SuccessNamespace {
                                            /// <summary>
                                            /// Private, with no setter, so callers can reach it
                                            /// only through Get.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Wraps getPtr as a Cdecl Func_Get on each access.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// No parameters. The status value comes back by value.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryStatusClass__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Fourth and last status entry, for Error, built exactly
                                        /// like the others.
                                        /// </summary>
                                        internal struct ErrorNamespace {
                                            /// <summary>
                                            /// Pointer read as-is by Get. It is never validated
                                            /// here.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Converts the stored pointer into a delegate on every
                                            /// read.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Same return type as the Canceled, InProgress and
                                            /// Success getters.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryStatusClass__Internal Func_Get();
                                        }
                                    }

                                    internal partial struct BinaryTypeVTable {

                                        /// <summary>
                                        /// typePtr is the first field of BinaryTypeVTable, so under
                                        /// declaration-order layout it sits at offset zero, ahead
                                        /// of every getter entry. The Type property reads it.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// From here on, each field embeds an entry struct. The
                                        /// entries shown hold exactly one pointer, so a field's
                                        /// position is its pointer slot counted from typePtr. For
                                        /// example, document is slot 1 and sheet is slot 2, which
                                        /// on a 64-bit process means byte offsets 8 and 16.
                                        /// </summary>
                                        public DocumentNamespace document;
                                        public SheetNamespace sheet;
                                        public SheetThumbnailNamespace sheet_Thumbnail;
                                        /// <summary>
                                        /// photo is slot 4 (typePtr 0, document 1, sheet 2,
                                        /// sheet_Thumbnail 3), so with 8-byte pointers it starts at
                                        /// byte 32.
                                        /// </summary>
                                        public PhotoNamespace photo;
                                        public PhotoThumbnailNamespace photo_Thumbnail;
                                        public SnapshotNamespace snapshot;
                                        public SnapshotThumbnailNamespace snapshot_Thumbnail;
                                        /// <summary>
                                        /// field_Report is slot 8, byte offset 64 with 8-byte
                                        /// pointers. Inserting or removing any field above it
                                        /// shifts this and every later offset.
                                        /// </summary>
                                        public FieldReportNamespace field_Report;
                                        public FieldReportTemplateNamespace field_Report_Template;
                                        public FieldReportTemplateThumbnailNamespace field_Report_Template_Thumbnail;
                                        public FieldReportThumbnailNamespace field_Report_Thumbnail;
                                        /// <summary>
                                        /// field_Report_Type_Thumbnail is slot 12, the last entry
                                        /// before document_Bubble_Manifest.
                                        /// </summary>
                                        public FieldReportTypeThumbnailNamespace field_Report_Type_Thumbnail;
                                        /// <summary>
                                        /// document_Bubble_Manifest follows typePtr and twelve
                                        /// one-pointer entries, so it begins at slot 13, byte
                                        /// offset 104 on a 64-bit process.
                                        /// </summary>
                                        public DocumentBubbleManifestNamespace document_Bubble_Manifest;
                                        public ModelBubbleManifestNamespace model_Bubble_Manifest;
                                        public ViewablePdbAttributesNamespace viewable_Pdb_Attributes;
                                        public ViewablePdbIdsNamespace viewable_Pdb_Ids;
                                        public ViewablePdbValuesNamespace viewable_Pdb_Values;
                                        public ViewablePdbAvsIndexNamespace viewable_Pdb_Avs_Index;
                                        /// <summary>
                                        /// Field names mirror the entry struct names with
                                        /// underscores between words. Renaming a field leaves the
                                        /// layout unchanged, but reordering it does not.
                                        /// </summary>
                                        public ViewablePdbAvsPackNamespace viewable_Pdb_Avs_Pack;
                                        public ViewablePdbDbidIndexNamespace viewable_Pdb_Dbid_Index;
                                        public ViewablePdbViewablesNamespace viewable_Pdb_Viewables;
                                        public ViewablePdbRcvsNamespace viewable_Pdb_Rcvs;
                                        public ViewablePdbUnknownNamespace viewable_Pdb_Unknown;
                                        public ViewableAecModelDataNamespace viewable_Aec_Model_Data;
                                        public ViewableOtgModelNamespace viewable_Otg_Model;
                                        public ViewableOtgGeometryHashlistNamespace viewable_Otg_Geometry_Hashlist;
                                        public ViewableOtgMaterialHashlistNamespace viewable_Otg_Material_Hashlist;
                                        /// <summary>
                                        /// Each of these fields has its own entry type even where
                                        /// the types look alike, so a field cannot be swapped for
                                        /// another without changing its declared type.
                                        /// </summary>
                                        public ViewableOtgGeometryResourceNamespace viewable_Otg_Geometry_Resource;
                                        public ViewableOtgMaterialResourceNamespace viewable_Otg_Material_Resource;
                                        public ViewableOtgTextureManifestNamespace viewable_Otg_Texture_Manifest;
                                        public ViewableOtgFragmentListNamespace viewable_Otg_Fragment_List;
                                        public ViewableOtgFragmentListExtraNamespace viewable_Otg_Fragment_List_Extra;
                                        public ViewableF2dManifestNamespace viewable_F2d_Manifest;
                                        public ViewableF2dMetadataNamespace viewable_F2d_Metadata;
                                        public ViewableF2dGeometryNamespace viewable_F2d_Geometry;
                                        public ViewableF2dImageNamespace viewable_F2d_Image;
                                        /// <summary>
                                        /// viewable_Pdf sits between the F2d entries and
                                        /// viewable_Resource_Unknown. Its slot depends on the sizes
                                        /// of all entries declared before it.
                                        /// </summary>
                                        public ViewablePdfNamespace viewable_Pdf;
                                        public ViewableResourceUnknownNamespace viewable_Resource_Unknown;
                                        public ViewableOtgTextureNamespace viewable_Otg_Texture;
                                        public RfiAttachmentNamespace rfi_Attachment;
                                        public SubmittalsAttachmentNamespace submittals_Attachment;
                                        public UserProfilePhotoNamespace user_Profile_Photo;
                                        /// <summary>
                                        /// websocket_Test_Task is the last getter entry and is
                                        /// followed only by companion.
                                        /// </summary>
                                        public WebsocketTestTaskNamespace websocket_Test_Task;
                                        /// <summary>
                                        /// companion is declared last, so its offset moves whenever
                                        /// any entry above is added, removed or resized, while
                                        /// changes to companion itself leave the earlier offsets
                                        /// alone.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        // Property type

                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// The Document entry's getter returns
                                        /// ModelsBinaryDataBinaryType__Internal, not the status
                                        /// type the status table's getters return, so getters from
                                        /// the two tables are not interchangeable.
                                        /// </summary>
                                        internal struct DocumentNamespace {
                                            /// <summary>
                                            /// One private pointer, making this entry exactly one
                                            /// slot wide in BinaryTypeVTable.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Wraps getPtr as a Cdecl Func_Get each time Get is
                                            /// read.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// No arguments. The binary type value is returned by
                                            /// value.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as DocumentNamespace, for the sheet field in
                                        /// slot 2.
                                        /// </summary>
                                        internal struct SheetNamespace {
                                            private nint getPtr;

                                            /// <summary>
                                            /// Delegate created from the current getPtr at each
                                            /// access.
                                            /// </summary>
                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for sheet_Thumbnail, slot 3.
                                        /// </summary>
                                        internal struct SheetThumbnailNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for photo, with one pointer and a Get.
                                        /// </summary>
                                        internal struct PhotoNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for photo_Thumbnail, slot 5.
                                        /// </summary>
                                        internal struct PhotoThumbnailNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for snapshot, slot 6.
                                        /// </summary>
                                        internal struct SnapshotNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for snapshot_Thumbnail, slot 7.
                                        /// </summary>
                                        internal struct SnapshotThumbnailNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for field_Report, slot 8.
                                        /// </summary>
                                        internal struct FieldReportNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for field_Report_Template, slot 9.
                                        /// </summary>
                                        internal struct FieldReportTemplateNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for field_Report_Template_Thumbnail, slot 10.
                                        /// </summary>
                                        internal struct FieldReportTemplateThumbnailNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for field_Report_Thumbnail, slot 11.
                                        /// </summary>
                                        internal struct FieldReportThumbnailNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry for field_Report_Type_Thumbnail, slot 12, built
                                        /// the same way as every entry above.
                                        /// </summary>
                                        internal struct FieldReportTypeThumbnailNamespace {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryType__Internal Func_Get();
                                        }

                                        internal partial struct DocumentBubbleManifestNamespace {
                                            /// <summary>
                                            /// Declared as System.IntPtr rather than nint. Both
                                            /// name the same type, so this field has the same
                                            /// pointer size as the getPtr fields of the entries
                                            /// before it.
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
