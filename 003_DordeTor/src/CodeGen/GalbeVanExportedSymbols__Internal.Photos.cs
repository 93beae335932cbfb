/*
 * Exposes the native function pointers behind the Photos and ProjectVersion types as callable .NET
 * delegates. Each table struct holds a row of pointer-sized fields whose declaration order follows
 * the layout of a native table. Each public property converts one of those pointers into a typed
 * delegate through Marshal.GetDelegateForFunctionPointer. The nested delegate types give each slot
 * its signature: the Cdecl calling convention and, for instance functions, the receiver handle
 * passed first as thiz. A caller reads a table, picks a property, and invokes the delegate it
 * returns, so the only shared state is the pointers held in the table.
 */
namespace CodeGen {
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct PhotosNamespace {
                                internal partial struct PhotoReportWireConstantsVTable {
                                    internal partial struct CustomizationsVTable {
                                        /// <summary>
                                        /// Each read of this property builds a new delegate over
                                        /// the stored pointer. A caller that invokes it many times
                                        /// can keep the returned delegate instead of reading the
                                        /// property again.
                                        /// </summary>
                                        public Func_Get_Include_Photo_Gps_Location Get_Include_Photo_Gps_Location {
                                            get {
                                                // If the stored pointer is zero,
                                                // GetDelegateForFunctionPointer throws instead of
                                                // returning a delegate. That means the table must
                                                // already hold the native addresses before any of
                                                // these properties is read.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Include_Photo_Gps_Location>(get_Include_Photo_Gps_LocationPtr);
                                            }
                                        }

                                        public Func_Get_Include_Photo_Title Get_Include_Photo_Title {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Include_Photo_Title>(get_Include_Photo_TitlePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Follows the same pattern as the other getters. The
                                        /// delegate type passed as the generic argument must match
                                        /// the native function's real parameters and return type,
                                        /// because the runtime does not check that match when it
                                        /// wraps the pointer.
                                        /// </summary>
                                        public Func_Get_Page_Size Get_Page_Size {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Page_Size>(get_Page_SizePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The getters in this struct differ only in which pointer
                                        /// field they read and which delegate type they produce.
                                        /// Each one returns an nint rather than a typed value, so
                                        /// the caller decides how to interpret the result.
                                        /// </summary>
                                        public Func_Get_Photos_Per_Row Get_Photos_Per_Row {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Photos_Per_Row>(get_Photos_Per_RowPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Each of these Customizations delegates takes the
                                        /// customizations handle as its single argument, named
                                        /// thiz, and passes it by value under the Cdecl convention,
                                        /// where the caller clears the arguments from the stack
                                        /// after the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Include_Photo_Added_By(PhotosPhotoReportWireConstantsCustomizations__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Include_Photo_Added_On(PhotosPhotoReportWireConstantsCustomizations__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Include_Photo_Gps_Location(PhotosPhotoReportWireConstantsCustomizations__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Include_Photo_Title(PhotosPhotoReportWireConstantsCustomizations__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Page_Size(PhotosPhotoReportWireConstantsCustomizations__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Photos_Per_Row(PhotosPhotoReportWireConstantsCustomizations__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver and returns a customizations handle.
                                        /// It can therefore be called before any handle exists, and
                                        /// the getters above need such a handle as their thiz
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosPhotoReportWireConstantsCustomizations__Internal Func_Instance();

                                        /// <summary>
                                        /// Takes no arguments and returns a bare nint.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// These delegates take a
                                    /// PhotosPhotoReportWireConstants__Internal as thiz, not the
                                    /// customizations handle. Passing a customizations handle to
                                    /// them therefore fails at compile time rather than reaching
                                    /// native code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Annotations(PhotosPhotoReportWireConstants__Internal thiz);

                                    /// <summary>
                                    /// Returns an nint, not the
                                    /// PhotosPhotoReportWireConstantsCustomizations__Internal
                                    /// handle that the nested Func_Instance yields. Any caller that
                                    /// needs a customizations handle must get it through that
                                    /// Instance function.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Customizations(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Include_Photos(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Photo_Filters(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Photo_Type(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Sheet_Uid(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Title(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Type(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Uids(PhotosPhotoReportWireConstants__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Utc_Offset(PhotosPhotoReportWireConstants__Internal thiz);

                                    /// <summary>
                                    /// The outer counterpart of the nested Func_Instance. It takes
                                    /// no arguments and yields the handle that every delegate in
                                    /// this outer group takes as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate PhotosPhotoReportWireConstants__Internal Func_Instance();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// The table is a fixed run of pointer slots: typePtr followed by
                                /// six single-pointer structs. On a 64-bit process that puts assets
                                /// at offset 8, forms at 16, issues at 24, rfis at 32, markups at
                                /// 40 and submittals at 48, for 56 bytes in all.
                                /// </summary>
                                internal struct ReferencedByVTable {
                                    /// <summary>
                                    /// Must stay the first field. Every later slot's offset is
                                    /// counted from it.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Each of these nested structs holds exactly one nint, so
                                    /// embedding them by value adds one pointer slot apiece. Their
                                    /// order, including markups after rfis, is part of the layout
                                    /// and must not be sorted or rearranged.
                                    /// </summary>
                                    public AssetsNamespace assets;
                                    public FormsNamespace forms;
                                    public IssuesNamespace issues;
                                    public RfisNamespace rfis;
                                    public MarkupsNamespace markups;
                                    public SubmittalsNamespace submittals;

                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The nested structs hold identical code. Each takes a single
                                    /// pointer, and calling its Get delegate with no arguments
                                    /// returns a PhotosReferencedBy__Internal. They differ only in
                                    /// which slot of the outer table they occupy.
                                    /// </summary>
                                    internal struct AssetsNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no arguments, so the value can be fetched without
                                        /// any receiver handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosReferencedBy__Internal Func_Get();
                                    }

                                    internal struct FormsNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosReferencedBy__Internal Func_Get();
                                    }

                                    internal struct IssuesNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosReferencedBy__Internal Func_Get();
                                    }

                                    internal struct RfisNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosReferencedBy__Internal Func_Get();
                                    }

                                    internal struct MarkupsNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosReferencedBy__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The last slot in the table. A new member added to the native
                                    /// side would need a matching field in the same position, or
                                    /// every slot after it would read the wrong pointer.
                                    /// </summary>
                                    internal struct SubmittalsNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosReferencedBy__Internal Func_Get();
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Three pointer slots in a row: typePtr, then one Get pointer each
                                /// for and and or. On 64-bit these sit at offsets 0, 8 and 16. Both
                                /// Get delegates return a PhotosTagMatchingStrategy__Internal,
                                /// which is the type Func_TagsFilter and Func_Copy take as
                                /// matchingStrategy.
                                /// </summary>
                                internal struct TagMatchingStrategyVTable {
                                    private nint typePtr;
                                    /// <summary>
                                    /// The @ prefix makes the compiler read and and or as plain
                                    /// identifiers, so the field names can match these words
                                    /// exactly.
                                    /// </summary>
                                    public AndNamespace @and;
                                    public OrNamespace @or;

                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    internal struct AndNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosTagMatchingStrategy__Internal Func_Get();
                                    }

                                    internal struct OrNamespace {
                                        private nint getPtr;

                                        public Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PhotosTagMatchingStrategy__Internal Func_Get();
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Twelve pointer slots in a fixed order. On 64-bit, copyPtr lands
                                /// at offset 56, after seven slots of 8 bytes each. Removing or
                                /// reordering any field, including the two component slots, would
                                /// shift every later offset and bind the properties to the wrong
                                /// native functions.
                                /// </summary>
                                internal struct TagsFilterVTable {
                                    private nint typePtr;
                                    private nint tagsFilterPtr;
                                    private nint get_MatchingStrategyPtr;
                                    private nint get_SizePtr;
                                    private nint get_TagNamesPtr;
                                    /// <summary>
                                    /// These two fields keep their slots in the table so that
                                    /// copyPtr and the fields after it stay at the offsets the
                                    /// native layout expects.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint isNotEmptyPtr;
                                    private nint toStringPtr;

                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the creating function. It takes a tag-name set and a
                                    /// matching strategy and returns a new filter handle, with no
                                    /// receiver, so it is how a first PhotosTagsFilter__Internal
                                    /// can be obtained.
                                    /// </summary>
                                    public Func_TagsFilter TagsFilter {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_TagsFilter>(tagsFilterPtr);
                                        }
                                    }

                                    public Func_Get_MatchingStrategy Get_MatchingStrategy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_MatchingStrategy>(get_MatchingStrategyPtr);
                                        }
                                    }

                                    public Func_Get_Size Get_Size {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Size>(get_SizePtr);
                                        }
                                    }

                                    public Func_Get_TagNames Get_TagNames {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TagNames>(get_TagNamesPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps a function that takes an existing filter as thiz along
                                    /// with a tag-name set and a strategy, and returns a filter
                                    /// handle.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The Kotlin prefix keeps these properties from sharing names
                                    /// with the Equals and ToString methods that every struct
                                    /// inherits from object, which a property of the same name
                                    /// would hide.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }

                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns a bool marshalled from one byte, the same way as
                                    /// KotlinEquals.
                                    /// </summary>
                                    public Func_IsNotEmpty IsNotEmpty {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_IsNotEmpty>(isNotEmptyPtr);
                                        }
                                    }

                                    public Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// thiz comes first, and then the two values in the same order
                                    /// that Func_TagsFilter takes them: tag names, then matching
                                    /// strategy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate PhotosTagsFilter__Internal Func_Copy(PhotosTagsFilter__Internal thiz, KotlinCollectionsSet__Internal tagNames, PhotosTagMatchingStrategy__Internal matchingStrategy);

                                    /// <summary>
                                    /// MarshalAs U1 reads the native result as a single byte, where
                                    /// zero is false and anything else is true. Without it, the
                                    /// default bool marshalling would read four bytes and could
                                    /// pick up stray data from the upper bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(PhotosTagsFilter__Internal thiz, KotlinAny__Internal other);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate PhotosTagMatchingStrategy__Internal Func_Get_MatchingStrategy(PhotosTagsFilter__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit int, not an nint, so the result does not
                                    /// depend on pointer width.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Size(PhotosTagsFilter__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsSet__Internal Func_Get_TagNames(PhotosTagsFilter__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(PhotosTagsFilter__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_IsNotEmpty(PhotosTagsFilter__Internal thiz);

                                    /// <summary>
                                    /// The only delegate in this table besides Func_Type that takes
                                    /// no thiz, because it produces a filter instead of acting on
                                    /// one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate PhotosTagsFilter__Internal Func_TagsFilter(KotlinCollectionsSet__Internal tagNames, PhotosTagMatchingStrategy__Internal matchingStrategy);

                                    /// <summary>
                                    /// Returns an nint rather than a .NET string, so the caller is
                                    /// responsible for turning the returned pointer into text.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(PhotosTagsFilter__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                            }

                            internal partial struct ProjectVersionNamespace {
                                /// <summary>
                                /// Both tables are embedded by value, one after the other. Their
                                /// order and sizes set where the repository table begins within
                                /// this struct.
                                /// </summary>
                                public ProjectVersionModelVTable projectVersionModel;
                                public ProjectVersionRepositoryVTable projectVersionRepository;

                                internal partial struct ProjectVersionModelVTable {
                                    /// <summary>
                                    /// Ten pointer slots. On 64-bit, typePtr is at 0,
                                    /// projectVersionModelPtr at 8, get_ProjectUidPtr at 16 and
                                    /// get_UserVersionPtr at 24. The two component slots follow at
                                    /// 32 and 40, and then copy, equals, hashCode and toString at
                                    /// 48, 56, 64 and 72.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint projectVersionModelPtr;
                                    private nint get_ProjectUidPtr;
                                    private nint get_UserVersionPtr;
                                    /// <summary>
                                    /// These keep their slots so that copyPtr and the fields after
                                    /// it stay aligned with the native table.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;

                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the function stored at offset 8, after typePtr. It is
                                    /// read the same way as TagsFilter in the photos table.
                                    /// </summary>
                                    public Func_ProjectVersionModel ProjectVersionModel {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ProjectVersionModel>(projectVersionModelPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads the third slot. A zero pointer there throws as soon as
                                    /// this property is read, before the delegate is ever invoked.
                                    /// </summary>
                                    public Func_Get_ProjectUid Get_ProjectUid {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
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
