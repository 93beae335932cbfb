/*
 * Maps native tables of function pointers onto managed structs so that C# can call exported
 * functions for issue sort orders, issue templates and issue status values. Each table struct uses
 * sequential layout, so its private IntPtr fields and embedded sub-structs must keep the same
 * order and size as the native table they are read over, and moving or adding a field shifts every
 * later offset. Reading a public property turns the stored pointer into a Cdecl delegate at that
 * moment, and calling that delegate passes and returns the internal handle structs by value. The
 * nesting of partial structs follows the exported namespace path, and warning CS0109 about an
 * unneeded new modifier is turned off for the rest of the file.
 */
#pragma warning disable CS0109

using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct GalbevanNamespace {
                            internal unsafe partial struct ModelsNamespace {
                                internal unsafe partial struct IssuesNamespace {
                                    internal unsafe partial struct SortVTable {
                                        /// <summary>
                                        /// Takes a Sort struct as thiz and returns a pointer-sized
                                        /// integer; SysInt keeps the return at the native word
                                        /// size, for example 8 bytes in a 64-bit process.
                                        /// </summary>
                                        [return: MarshalAs (UnmanagedType.SysInt)]
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Sort(ModelsIssuesSort__Internal thiz);

                                        /// <summary>
                                        /// SortVTable, TemplateVTable, the enum table and its
                                        /// serializer table each declare their own Func_Type, so
                                        /// each table's Type property stays typed to its own nested
                                        /// delegate even though all of them take no arguments and
                                        /// return a pointer-sized integer.
                                        /// </summary>
                                        [return: MarshalAs (UnmanagedType.SysInt)]
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        internal unsafe partial struct StatusDescNamespace {
                                            /// <summary>
                                            /// Wraps getPtr as a Cdecl delegate each time the
                                            /// property is read; if getPtr is zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// The entry getter takes no arguments and returns a
                                            /// Sort struct by value, so the caller gets the handle
                                            /// struct itself rather than a reference into the
                                            /// table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesSort__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Holds exactly one pointer, so this entry fills one
                                        /// pointer-sized slot wherever it is embedded; the nested
                                        /// delegate type and the property add nothing to the
                                        /// layout.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct StatusAscNamespace {
                                            /// <summary>
                                            /// Native address of the no-argument function that
                                            /// yields this sort order; it is private so callers
                                            /// reach it only through Get.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The delegate is built again on every read, so a
                                            /// caller that invokes it often can keep the returned
                                            /// delegate; reading it while getPtr is zero throws.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Every entry struct declares its own Func_Get, so
                                            /// StatusAscNamespace.Func_Get and
                                            /// StatusDescNamespace.Func_Get are distinct delegate
                                            /// types despite matching signatures, and one cannot be
                                            /// assigned to the other.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesSort__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Same single-slot layout as the status entries; the
                                        /// struct's size equals IntPtr.Size.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct DueDateDescNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesSort__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Ascending counterpart of the due date entry, again a
                                        /// single pointer slot whose getter returns a Sort struct.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct DueDateAscNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesSort__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Title entries follow the same pattern as the status and
                                        /// due date entries.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct TitleDescNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesSort__Internal Func_Get();

                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct TitleAscNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesSort__Internal Func_Get();

                                        }

                                    }

                                    /// <summary>
                                    /// Two pointer slots come first and then the inline summary and
                                    /// detail entries, so in a 64-bit process the struct spans four
                                    /// 8-byte slots: typePtr at 0, get_TemplatePtr at 8,
                                    /// summary.getPtr at 16 and detail.getPtr at 24.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct TemplateVTable {
                                        /// <summary>
                                        /// Slot for the no-argument function behind Type; it must
                                        /// stay first because the native table is read field by
                                        /// field from offset zero.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Slot for the accessor that takes a Template struct as
                                        /// thiz and returns a pointer-sized integer.
                                        /// </summary>
                                        private IntPtr get_TemplatePtr;
                                        /// <summary>
                                        /// Embedded inline rather than as a pointer, so the summary
                                        /// entry's function pointer sits directly after
                                        /// get_TemplatePtr.
                                        /// </summary>
                                        [MarshalAs (UnmanagedType.Struct)]
                                        public SummaryNamespace summary;

                                        /// <summary>
                                        /// Follows summary; swapping the two fields would make
                                        /// Summary.Get call the detail function and the reverse,
                                        /// with no error, because both have the same signature.
                                        /// </summary>
                                        [MarshalAs (UnmanagedType.Struct)]
                                        public DetailNamespace detail;

                                        /// <summary>
                                        /// Converted on every read like each accessor in this file;
                                        /// it throws if typePtr is zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_Get_Template Get_Template => Marshal.GetDelegateForFunctionPointer<Func_Get_Template>(get_TemplatePtr);

                                        /// <summary>
                                        /// thiz is the Template struct passed by value; the result
                                        /// comes back as a native-sized integer that the caller
                                        /// must interpret.
                                        /// </summary>
                                        [return: MarshalAs (UnmanagedType.SysInt)]
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Template(ModelsIssuesTemplate__Internal thiz);

                                        [return: MarshalAs (UnmanagedType.SysInt)]
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// One-pointer entry whose getter returns a Template struct
                                        /// rather than a Sort struct.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct SummaryNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesTemplate__Internal Func_Get();

                                        }

                                        /// <summary>
                                        /// Mirrors SummaryNamespace exactly, so only its position
                                        /// after summary tells the two slots apart.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct DetailNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.Struct)]
                                            internal delegate ModelsIssuesTemplate__Internal Func_Get();

                                        }

                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct IssueStatusNamespace {
                                        /// <summary>
                                        /// First slot of the status table; the enum and model
                                        /// tables follow it inline, so their slots start one
                                        /// pointer past this one.
                                        /// </summary>
                                        private IntPtr toIssueStatusPtr;
                                        /// <summary>
                                        /// Embedded by value, so all seven enum pointers and every
                                        /// nested entry, serializer and companion slot count toward
                                        /// this struct's size before gGIssueStatusModel begins.
                                        /// </summary>
                                        [MarshalAs (UnmanagedType.Struct)]
                                        public GGIssueStatusEnumVTable gGIssueStatusEnum;

                                        /// <summary>
                                        /// Its offset depends on the total size of
                                        /// gGIssueStatusEnum, so adding any field to the enum table
                                        /// moves where this table is read.
                                        /// </summary>
                                        [MarshalAs (UnmanagedType.Struct)]
                                        public GGIssueStatusModelVTable gGIssueStatusModel;

                                        /// <summary>
                                        /// Wraps toIssueStatusPtr as a Func_ToIssueStatus delegate;
                                        /// the pointer must be non-zero when the property is read.
                                        /// </summary>
                                        public Func_ToIssueStatus ToIssueStatus => Marshal.GetDelegateForFunctionPointer<Func_ToIssueStatus>(toIssueStatusPtr);

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct GGIssueStatusEnumVTable {
                                            /// <summary>
                                            /// Seven pointer slots come first, in this order, then
                                            /// five entry structs, the serializer table and the
                                            /// companion table; with 8-byte pointers the unknown
                                            /// entry begins at offset 56.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// The four get_ slots are grouped by published state,
                                            /// fill before text colour, and their order must match
                                            /// the native table because no name is checked when the
                                            /// table is read.
                                            /// </summary>
                                            private IntPtr get_FillPublishedPtr;
                                            private IntPtr get_FillUnpublishedPtr;
                                            private IntPtr get_TextColorPublishedPtr;
                                            private IntPtr get_TextColorUnpublishedPtr;
                                            /// <summary>
                                            /// The two markup conversion slots close the pointer
                                            /// block; toMarkupFillColorPtr is the last slot before
                                            /// the entry structs.
                                            /// </summary>
                                            private IntPtr toMarkupBorderColorPtr;
                                            private IntPtr toMarkupFillColorPtr;
                                            /// <summary>
                                            /// Entries follow in the order unknown, open,
                                            /// in_Review, pending, closed; with 8-byte pointers
                                            /// they sit at offsets 56, 64, 72, 80 and 88.
                                            /// </summary>
                                            [MarshalAs (UnmanagedType.Struct)]
                                            public UnknownNamespace unknown;

                                            [MarshalAs (UnmanagedType.Struct)]
                                            public OpenNamespace open;

                                            /// <summary>
                                            /// The field name in_Review differs in spelling from
                                            /// its type InReviewNamespace; renaming a field leaves
                                            /// the layout unchanged, since only field order and
                                            /// type matter.
                                            /// </summary>
                                            [MarshalAs (UnmanagedType.Struct)]
                                            public InReviewNamespace in_Review;

                                            [MarshalAs (UnmanagedType.Struct)]
                                            public PendingNamespace pending;

                                            [MarshalAs (UnmanagedType.Struct)]
                                            public ClosedNamespace closed;

                                            /// <summary>
                                            /// SerializerVTable holds six pointer slots, so on
                                            /// 64-bit it covers offsets 96 to 143 of this table and
                                            /// companion starts at 144.
                                            /// </summary>
                                            [MarshalAs (UnmanagedType.Struct)]
                                            public SerializerVTable serializer;

                                            /// <summary>
                                            /// The companion table follows the serializer table
                                            /// directly, and its own layout sets the overall size
                                            /// of the enum table.
                                            /// </summary>
                                            [MarshalAs (UnmanagedType.Struct)]
                                            public CompanionVTable companion;

                                            /// <summary>
                                            /// Each accessor below maps one private slot to its
                                            /// delegate by name; the order of the properties is
                                            /// free, the order of the fields is not.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Get_FillPublished Get_FillPublished => Marshal.GetDelegateForFunctionPointer<Func_Get_FillPublished>(get_FillPublishedPtr);

                                            public Func_Get_FillUnpublished Get_FillUnpublished => Marshal.GetDelegateForFunctionPointer<Func_Get_FillUnpublished>(get_FillUnpublishedPtr);

                                            public Func_Get_TextColorPublished Get_TextColorPublished => Marshal.GetDelegateForFunctionPointer<Func_Get_TextColorPublished>(get_TextColorPublishedPtr);

                                            public Func_Get_TextColorUnpublished Get_TextColorUnpublished => Marshal.GetDelegateForFunctionPointer<Func_Get_TextColorUnpublished>(get_TextColorUnpublishedPtr);

                                            /// <summary>
                                            /// The markup accessors read the two slots that come
                                            /// right before the entry structs.
                                            /// </summary>
                                            public Func_ToMarkupBorderColor ToMarkupBorderColor => Marshal.GetDelegateForFunctionPointer<Func_ToMarkupBorderColor>(toMarkupBorderColorPtr);

                                            public Func_ToMarkupFillColor ToMarkupFillColor => Marshal.GetDelegateForFunctionPointer<Func_ToMarkupFillColor>(toMarkupFillColorPtr);

                                            /// <summary>
                                            /// Its getter returns the enum value struct by value,
                                            /// the same return type as the four entries that
                                            /// follow.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct UnknownNamespace {
                                                private IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>
                                                /// The call takes no arguments and uses Cdecl;
                                                /// MarshalAs Struct returns the enum value's handle
                                                /// struct by value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// Open entry, one pointer slot placed directly after
                                            /// unknown.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct OpenNamespace {
                                                private IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// In-review entry, one pointer slot placed after open.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct InReviewNamespace {
                                                private IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// Pending entry, one pointer slot placed after
                                            /// in_Review.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct PendingNamespace {
                                                private IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Get();

                                            }

                                            /// <summary>
                                            /// Closed entry, the last status slot before the
                                            /// serializer table begins.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct ClosedNamespace {
                                                private IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Get();

                                            }

                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe partial struct SerializerVTable {
                                                /// <summary>
                                                /// Six slots in this order: type, instance,
                                                /// descriptor, child serializers, deserialize,
                                                /// serialize; the properties below read them with
                                                /// matching delegate types.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                /// <summary>
                                                /// Instance takes no arguments and returns the
                                                /// serializer struct, which is the thiz argument that
                                                /// the descriptor, child serializer, deserialize and
                                                /// serialize calls take.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                private IntPtr get_DescriptorPtr;
                                                private IntPtr childSerializersPtr;
                                                private IntPtr deserializePtr;
                                                private IntPtr serializePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                /// <summary>
                                                /// Returns a KotlinArray struct; in
                                                /// kotlinx.serialization this is the array of
                                                /// serializers for the type's elements.
                                                /// </summary>
                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesIssueStatusGGIssueStatusEnumSerializer__Internal thiz);

                                                /// <summary>
                                                /// Reads one value from the decoder handle and
                                                /// returns it as the enum value struct; thiz is the
                                                /// serializer struct, such as one returned by
                                                /// Instance.
                                                /// </summary>
                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Deserialize(ModelsIssuesIssueStatusGGIssueStatusEnumSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Returns the SerialDescriptor struct that
                                                /// kotlinx.serialization uses to describe the shape
                                                /// and name of the encoded value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesIssueStatusGGIssueStatusEnumSerializer__Internal thiz);

                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                [return: MarshalAs (UnmanagedType.Struct)]
                                                internal delegate ModelsIssuesIssueStatusGGIssueStatusEnumSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Returns nothing, so no MarshalAs return attribute
                                                /// is given; the output goes through the encoder
                                                /// handle, which receives value as written by the
                                                /// serializer thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsIssuesIssueStatusGGIssueStatusEnumSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesIssueStatusGGIssueStatusEnum__Internal value);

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
