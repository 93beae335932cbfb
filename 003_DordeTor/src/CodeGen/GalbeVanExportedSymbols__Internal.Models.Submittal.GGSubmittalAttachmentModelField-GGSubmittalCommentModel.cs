/*
 * Lets managed code read two native tables of function pointers laid out as C# structs and call
 * their entries. The first table holds a type entry and then twenty-two slots. Each slot is
 * wrapped in a small struct whose Get property turns the stored address into a cdecl delegate
 * returning a ModelsSubmittalGGSubmittalAttachmentModelField__Internal value. The second table is
 * a flat run of twenty raw pointers with no typed accessors. Both use sequential layout, so field
 * order and field width set every entry's offset. Reordering, inserting or widening a field shifts
 * all later entries, and the nested partial structs around them hold no data.
 */
namespace CodeGen {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
                                    /// <summary>
                                    /// Sequential layout keeps declaration order, and every member
                                    /// here is exactly one pointer wide, so slot n sits at n times
                                    /// IntPtr.Size bytes. The 23 slots give 184 bytes in a 64-bit
                                    /// process and 92 in a 32-bit one, and any memory this struct
                                    /// is read from must span that much.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GGSubmittalAttachmentModelFieldVTable {
                                        /// <summary>
                                        /// Slot 0, offset 0. It is private so callers reach it only
                                        /// through the Type property. The struct never writes it,
                                        /// so its value is whatever the table memory holds.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Slot 1, offset 8 on 64-bit. UidNamespace holds only one
                                        /// pointer, so embedding it costs exactly one slot, the
                                        /// same as a bare IntPtr, while giving the entry a typed
                                        /// Get accessor.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UidNamespace uid;
                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit. The order of these field
                                        /// declarations, not the order of the nested type
                                        /// declarations further down, fixes each offset.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.ItemIdNamespace item_Id;
                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.NameNamespace name;
                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit. Every field slot's getter
                                        /// returns the same
                                        /// ModelsSubmittalGGSubmittalAttachmentModelField__Internal
                                        /// type, so position alone tells the entries apart at the
                                        /// native boundary.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.IsFileUploadedNamespace is_File_Uploaded;
                                        /// <summary>
                                        /// Slot 5, offset 40 on 64-bit or 20 on 32-bit, because
                                        /// five pointers precede it: typePtr, uid, item_Id, name
                                        /// and is_File_Uploaded.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrlNamespace url;
                                        /// <summary>
                                        /// Slot 6, offset 48 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.AsyncStateNamespace async_State;
                                        /// <summary>
                                        /// Slot 7, offset 56 on 64-bit. A field added above this
                                        /// line would move this entry to 64, and its Get would then
                                        /// call the function stored for urn.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UploadUrnNamespace upload_Urn;
                                        /// <summary>
                                        /// Slot 8, offset 64 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnNamespace urn;
                                        /// <summary>
                                        /// Slot 9, offset 72 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnVersionNamespace urn_Version;
                                        /// <summary>
                                        /// Slot 10, offset 80 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.RevisionFolderUrnNamespace revision_Folder_Urn;
                                        /// <summary>
                                        /// Slot 11, offset 88 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.IsResponseNamespace is_Response;
                                        /// <summary>
                                        /// Slot 12, offset 96 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.RevisionNamespace revision;
                                        /// <summary>
                                        /// Slot 13, offset 104 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnTypeIdNamespace urn_Type_Id;
                                        /// <summary>
                                        /// Slot 14, offset 112 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.CategoryIdNamespace category_Id;
                                        /// <summary>
                                        /// Slot 15, offset 120 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.AttachmentTypeIdNamespace attachment_Type_Id;
                                        /// <summary>
                                        /// Slot 16, offset 128 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnPageNamespace urn_Page;
                                        /// <summary>
                                        /// Slot 17, offset 136 on 64-bit. Its getter has the same
                                        /// signature as the others and returns one
                                        /// ModelsSubmittalGGSubmittalAttachmentModelField__Internal
                                        /// value, not a collection.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.ResourceUrnsNamespace resource_Urns;
                                        /// <summary>
                                        /// Slot 18, offset 144 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.CreatedByNamespace created_By;
                                        /// <summary>
                                        /// Slot 19, offset 152 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.CreatedAtNamespace created_At;
                                        /// <summary>
                                        /// Slot 20, offset 160 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UpdatedAtNamespace updated_At;
                                        /// <summary>
                                        /// Slot 21, offset 168 on 64-bit.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UpdatedByNamespace updated_By;
                                        /// <summary>
                                        /// Slot 22, offset 176 on 64-bit, the last entry, so the
                                        /// table ends at 184 bytes.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.IsReviewNamespace is_Review;
                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer on
                                        /// typePtr. That call throws ArgumentNullException when the
                                        /// slot holds IntPtr.Zero, so an unfilled slot fails on
                                        /// this property rather than when the delegate is invoked.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Cdecl must match the native function's convention; on
                                        /// 32-bit x86 a mismatch leaves the stack unbalanced after
                                        /// the call, while on x64 the setting is ignored. The
                                        /// delegate takes no arguments and returns a raw IntPtr,
                                        /// leaving its meaning to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        /// <summary>
                                        /// Wraps the uid slot. With no StructLayout attribute it
                                        /// still lays out sequentially, the C# default for structs,
                                        /// and its single IntPtr field makes it exactly IntPtr.Size
                                        /// bytes, which the outer table's offsets rely on.
                                        /// </summary>
                                        internal struct UidNamespace {
                                            /// <summary>
                                            /// Private and never written by this struct; its value
                                            /// arrives with the surrounding table memory.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;
                                            /// <summary>
                                            /// Converts getPtr to a Func_Get delegate on every
                                            /// read. IntPtr.Zero makes the conversion throw
                                            /// ArgumentNullException, and a nonzero address whose
                                            /// function has a different signature is not checked.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UidNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            /// <summary>
                                            /// The native getter receives no arguments from managed
                                            /// code. It returns a
                                            /// ModelsSubmittalGGSubmittalAttachmentModelField__Internal
                                            /// by value, so that type's layout must match what the
                                            /// native side returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Same one-pointer shape as UidNamespace, backing slot 2
                                        /// (item_Id). Keeping every wrapper to one field keeps the
                                        /// table's slot arithmetic valid.
                                        /// </summary>
                                        internal struct ItemIdNamespace {
                                            private global::System.IntPtr getPtr;
                                            /// <summary>
                                            /// Same conversion as every other Get: a null slot
                                            /// throws here, and any other address is trusted to
                                            /// match Func_Get.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.ItemIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 3 (name), at offset 24 on 64-bit.
                                        /// </summary>
                                        internal struct NameNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.NameNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 4 (is_File_Uploaded). Its getter
                                        /// returns the shared
                                        /// ModelsSubmittalGGSubmittalAttachmentModelField__Internal
                                        /// type like every other slot, not a separate boolean type.
                                        /// </summary>
                                        internal struct IsFileUploadedNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.IsFileUploadedNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 5 (url), at offset 40 on 64-bit.
                                        /// </summary>
                                        internal struct UrlNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrlNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 6 (async_State), at offset 48 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct AsyncStateNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.AsyncStateNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 7 (upload_Urn), at offset 56 on 64-bit.
                                        /// </summary>
                                        internal struct UploadUrnNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UploadUrnNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 8 (urn), at offset 64 on 64-bit.
                                        /// </summary>
                                        internal struct UrnNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 9 (urn_Version), at offset 72 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct UrnVersionNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnVersionNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 10 (revision_Folder_Urn), at offset 80
                                        /// on 64-bit.
                                        /// </summary>
                                        internal struct RevisionFolderUrnNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.RevisionFolderUrnNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 11 (is_Response), at offset 88 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct IsResponseNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.IsResponseNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 12 (revision), at offset 96 on 64-bit.
                                        /// </summary>
                                        internal struct RevisionNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.RevisionNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 13 (urn_Type_Id), at offset 104 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct UrnTypeIdNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnTypeIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 14 (category_Id), at offset 112 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct CategoryIdNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.CategoryIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 15 (attachment_Type_Id), at offset 120
                                        /// on 64-bit.
                                        /// </summary>
                                        internal struct AttachmentTypeIdNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.AttachmentTypeIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 16 (urn_Page), at offset 128 on 64-bit.
                                        /// </summary>
                                        internal struct UrnPageNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UrnPageNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 17 (resource_Urns), at offset 136 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct ResourceUrnsNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.ResourceUrnsNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 18 (created_By), at offset 144 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct CreatedByNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.CreatedByNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 19 (created_At), at offset 152 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct CreatedAtNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.CreatedAtNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 20 (updated_At), at offset 160 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct UpdatedAtNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UpdatedAtNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 21 (updated_By), at offset 168 on
                                        /// 64-bit.
                                        /// </summary>
                                        internal struct UpdatedByNamespace {
                                            private global::System.IntPtr getPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.UpdatedByNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Wrapper for slot 22 (is_Review), the last slot, at
                                        /// offset 176 on 64-bit.
                                        /// </summary>
                                        internal struct IsReviewNamespace {
                                            private global::System.IntPtr getPtr;
                                            /// <summary>
                                            /// Any struct added after this one only needs a
                                            /// matching field at the end of the outer table. A new
                                            /// field placed earlier would shift every later offset
                                            /// by one pointer.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalAttachmentModelFieldVTable.IsReviewNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalAttachmentModelField__Internal Func_Get();
                                        }
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct GGSubmittalCommentModelVTable {
                                        /// <summary>
                                        /// Slot 0 of the second table, at offset 0. The twenty
                                        /// fields give 160 bytes on 64-bit and 80 on 32-bit. Fields
                                        /// declared in another part of this partial struct would
                                        /// have no defined order relative to these.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Slot 1, offset 8 on 64-bit. Like every field here it is
                                        /// private with no accessor, so calling it needs a delegate
                                        /// type written to match its native signature.
                                        /// </summary>
                                        private global::System.IntPtr gGSubmittalCommentModelPtr;
                                        /// <summary>
                                        /// Slots 2 through 8, offsets 16 to 64 on 64-bit, hold
                                        /// seven get entries sorted alphabetically by name, unlike
                                        /// the first table's order. The native table must use this
                                        /// same order.
                                        /// </summary>
                                        private global::System.IntPtr get_BodyPtr;
                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr get_CreatedAtPtr;
                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr get_CreatedByPtr;
                                        /// <summary>
                                        /// Slot 5, offset 40 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr get_ItemIdPtr;
                                        /// <summary>
                                        /// Slot 6, offset 48 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr get_UidPtr;
                                        /// <summary>
                                        /// Slot 7, offset 56 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr get_UpdatedAtPtr;
                                        /// <summary>
                                        /// Slot 8, offset 64 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr get_UpdatedByPtr;
                                        /// <summary>
                                        /// component1 through component7 occupy slots 9 to 15,
                                        /// offsets 72 to 120 on 64-bit. They lack the Ptr suffix of
                                        /// the fields around them but are raw addresses all the
                                        /// same.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr component3;
                                        private global::System.IntPtr component4;
                                        private global::System.IntPtr component5;
                                        private global::System.IntPtr component6;
                                        private global::System.IntPtr component7;
                                        /// <summary>
                                        /// Slot 16, offset 128 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        /// <summary>
                                        /// Slot 17, offset 136 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;
                                        /// <summary>
                                        /// Slot 18, offset 144 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr hashCodePtr;
                                        /// <summary>
                                        /// Slot 19, offset 152 on 64-bit, the last entry, so the
                                        /// table ends at 160 bytes.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;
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
