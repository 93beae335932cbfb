/*
 * Declares managed views of native function tables for three asset models, with the nested partial
 * structs mirroring a dotted namespace path. For each model, Cdecl delegate types fix the native
 * signatures, and private IntPtr fields hold raw entry addresses in a set order. Read-only
 * properties turn one stored address into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer. A caller reads a property, gets a delegate, and invokes
 * it with a model handle (the thiz parameter) or with constructor values. It gets back a handle, a
 * raw string pointer, a bool or an int. The tables share no state, and each property depends on
 * its pointer field already holding a valid address.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using InteropServices = global::System.Runtime.InteropServices;

namespace CodeGen
{
    #pragma warning disable CS0109

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                internal partial struct AssetNamespace
                                {
                                    internal partial struct GoldenGateNamespace
                                    {
                                        internal partial struct GGAssetFilterVTable
                                        {
                                            /// <summary>
                                            /// Builds a filter handle from a uid, three set
                                            /// handles, a hash-map handle and a sort handle,
                                            /// passing each opaque value through unchanged.
                                            /// Categories, locations and statuses share the type
                                            /// KotlinCollectionsSet__Internal, so swapping any two
                                            /// of them compiles and marshals without complaint.
                                            /// Argument order is the only thing that keeps them
                                            /// straight.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetFilter__Internal Func_GGAssetFilter(AssetFilterUid__Internal uid, KotlinCollectionsSet__Internal categories, KotlinCollectionsSet__Internal locations, KotlinCollectionsSet__Internal statuses, KotlinCollectionsHashMap__Internal selectedCustomAttributes, ModelsAssetAssetSortModel__Internal sort);

                                            /// <summary>
                                            /// Every getter takes the filter handle as thiz, the
                                            /// receiver whose value is read. The Categories,
                                            /// Locations and Statuses getters all return the same
                                            /// set type, so the compiler cannot tell their results
                                            /// apart.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsSet__Internal Func_Get_Categories(ModelsAssetGoldenGateGGAssetFilter__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsSet__Internal Func_Get_Locations(ModelsAssetGoldenGateGGAssetFilter__Internal thiz);

                                            /// <summary>
                                            /// Its return type is the hash-map handle rather than a
                                            /// set, so this getter cannot be called through any of
                                            /// the set getters' delegate types.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsHashMap__Internal Func_Get_SelectedCustomAttributes(ModelsAssetGoldenGateGGAssetFilter__Internal thiz);

                                            /// <summary>
                                            /// Returns the sort handle, the same type that
                                            /// Func_GGAssetFilter takes as its last argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetSortModel__Internal Func_Get_Sort(ModelsAssetGoldenGateGGAssetFilter__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsSet__Internal Func_Get_Statuses(ModelsAssetGoldenGateGGAssetFilter__Internal thiz);

                                            /// <summary>
                                            /// Returns AssetFilterUid__Internal, not the
                                            /// AssetUid__Internal of the list model's Func_Get_Uid.
                                            /// The two Func_Get_Uid types are nested in different
                                            /// structs, so their names do not clash.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate AssetFilterUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetFilter__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver and returns a raw pointer that is
                                            /// not converted; reading it is left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Each read of these properties calls
                                            /// GetDelegateForFunctionPointer again. That method
                                            /// throws ArgumentNullException when the address is
                                            /// IntPtr.Zero, so reading a property before its field
                                            /// is set fails here rather than at invocation.
                                            /// </summary>
                                            public Func_Get_SelectedCustomAttributes Get_SelectedCustomAttributes
                                            {
                                                get
                                                {
                                                    // The generic overload uses the delegate type's
                                                    // UnmanagedFunctionPointer attribute, so the
                                                    // returned delegate calls with Cdecl as declared
                                                    // above. A caller calling it often can keep the
                                                    // delegate instead of rereading the property.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_SelectedCustomAttributes>(get_SelectedCustomAttributesPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same pattern for the sort getter: wrap get_SortPtr
                                            /// and return the delegate.
                                            /// </summary>
                                            public Func_Get_Sort Get_Sort
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps the statuses getter; its result is a set
                                            /// handle like the other set getters.
                                            /// </summary>
                                            public Func_Get_Statuses Get_Statuses
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Statuses>(get_StatusesPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps the uid getter; the delegate returns the
                                            /// filter's own uid type.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Unlike its siblings this struct is not partial, so all
                                        /// its members are declared here. It has thirteen delegate
                                        /// types, twenty pointer fields in a fixed sequence and
                                        /// thirteen properties.
                                        /// </summary>
                                        internal struct GGAssetListModelVTable
                                        {
                                            /// <summary>
                                            /// Returns a new model handle built from the receiver,
                                            /// with all seven values given explicitly. Each string
                                            /// is marshaled as a null-terminated UTF-8 buffer that
                                            /// lives only for the call, so the native side must
                                            /// copy any text it keeps. A null string arrives as a
                                            /// null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetListModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetListModel__Internal thiz, AssetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusColor, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryName, KotlinInt__Internal rowId);

                                            /// <summary>
                                            /// U1 marshals the result as one byte, zero meaning
                                            /// false and anything else true. The default four-byte
                                            /// BOOL would also read three bytes the native function
                                            /// never wrote. Because other is KotlinAny__Internal,
                                            /// any handle can be compared, not only another list
                                            /// model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetListModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// The constructor takes the same seven values in the
                                            /// same order as Copy, minus thiz. Five adjacent string
                                            /// parameters let a swapped pair, such as status and
                                            /// statusColor, compile and marshal without error.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetListModel__Internal Func_GGAssetListModel(AssetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string clientAssetId, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusColor, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryName, KotlinInt__Internal rowId);

                                            /// <summary>
                                            /// String getters return IntPtr rather than string, so
                                            /// nothing is converted or freed on return. The caller
                                            /// gets the native pointer, decides how to read it (for
                                            /// example with Marshal.PtrToStringUTF8), and nothing
                                            /// here states who owns that memory.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_AssetDescription(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CategoryName(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_ClientAssetId(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            /// <summary>
                                            /// RowId comes back as KotlinInt__Internal, the same
                                            /// type the constructor and Copy take, not as a plain
                                            /// int.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinInt__Internal Func_Get_RowId(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Status(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_StatusColor(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            /// <summary>
                                            /// Returns AssetUid__Internal, the same type passed as
                                            /// uid to the constructor and to Copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate AssetUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            /// <summary>
                                            /// The hash code is a plain 32-bit int with default
                                            /// marshaling, unlike RowId's wrapper type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            /// <summary>
                                            /// Like the string getters, the text comes back as a
                                            /// raw pointer for the caller to read.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetListModel__Internal thiz);

                                            /// <summary>
                                            /// Same shape as the filter table's Func_Type, but a
                                            /// separate nested type, so the two delegates do not
                                            /// convert into each other.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// A C# struct lays out fields sequentially by default,
                                            /// so each offset is its index times IntPtr.Size. In a
                                            /// 64-bit process typePtr is at 0, gGAssetListModelPtr
                                            /// at 8, and toStringPtr, the twentieth field, at 152.
                                            /// If the struct mirrors a native table, adding,
                                            /// removing or reordering a field shifts every later
                                            /// offset.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr gGAssetListModelPtr;
                                            private IntPtr get_AssetDescriptionPtr;
                                            private IntPtr get_CategoryNamePtr;
                                            private IntPtr get_ClientAssetIdPtr;
                                            private IntPtr get_RowIdPtr;
                                            private IntPtr get_StatusPtr;
                                            private IntPtr get_StatusColorPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// The seven component slots have no property, but they
                                            /// still take seven pointer-sized positions. That puts
                                            /// copyPtr at index 16 (offset 128 on 64-bit) instead
                                            /// of 9.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr component3;
                                            private IntPtr component4;
                                            private IntPtr component5;
                                            private IntPtr component6;
                                            private IntPtr component7;
                                            /// <summary>
                                            /// These four fields close the table. They are read
                                            /// through Copy and the three Kotlin-prefixed
                                            /// properties.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// Every property here follows one pattern: read the
                                            /// private address, wrap it with the matching nested
                                            /// delegate type, and return it. Type yields a delegate
                                            /// that takes no arguments.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // If typePtr is IntPtr.Zero this throws
                                                    // ArgumentNullException instead of returning a
                                                    // delegate.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Exposes the constructor delegate; calling it with
                                            /// the seven values returns a new model handle.
                                            /// </summary>
                                            public Func_GGAssetListModel GGAssetListModel
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetListModel>(gGAssetListModelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads get_AssetDescriptionPtr. Each getter property
                                            /// is paired by name with one field, so a rename or
                                            /// move must change both together.
                                            /// </summary>
                                            public Func_Get_AssetDescription Get_AssetDescription
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetDescription>(get_AssetDescriptionPtr);
                                                }
                                            }

                                            public Func_Get_CategoryName Get_CategoryName
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryName>(get_CategoryNamePtr);
                                                }
                                            }

                                            public Func_Get_ClientAssetId Get_ClientAssetId
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_ClientAssetId>(get_ClientAssetIdPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The returned delegate yields the KotlinInt__Internal
                                            /// wrapper, which the caller unwraps.
                                            /// </summary>
                                            public Func_Get_RowId Get_RowId
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_RowId>(get_RowIdPtr);
                                                }
                                            }

                                            public Func_Get_Status Get_Status
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                                }
                                            }

                                            public Func_Get_StatusColor Get_StatusColor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_StatusColor>(get_StatusColorPtr);
                                                }
                                            }

                                            public Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The Copy delegate needs a live receiver handle plus
                                            /// all seven values; nothing is defaulted on the
                                            /// managed side.
                                            /// </summary>
                                            public Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The Kotlin prefix keeps these three properties apart
                                            /// from the Equals, GetHashCode and ToString that the
                                            /// struct inherits from object. Calling those inherited
                                            /// methods on a table compares or prints the table
                                            /// itself, not a model.
                                            /// </summary>
                                            public Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps hashCodePtr; the delegate takes a model handle
                                            /// and returns its int hash.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps toStringPtr; the delegate's result is a raw
                                            /// pointer, not a managed string.
                                            /// </summary>
                                            public Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                }
                                            }
                                        }

                                        internal partial struct GGAssetPermissionsModelVTable
                                        {
                                            /// <summary>
                                            /// Same scheme as the list model table: type,
                                            /// constructor, eleven getters, nine component slots,
                                            /// then copy, equals, hashCode and toString. That is
                                            /// twenty-six entries, which puts toStringPtr at offset
                                            /// 200 on 64-bit.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr gGAssetPermissionsModelPtr;
                                            private IntPtr get_CanCreateAssetReferencesPtr;
                                            private IntPtr get_CanCreateAssetsPtr;
                                            private IntPtr get_CanDeleteAssetReferencesPtr;
                                            private IntPtr get_CanDeleteAssetsPtr;
                                            private IntPtr get_CanUpdateAssetsPtr;
                                            private IntPtr get_CanViewAllAssetsPtr;
                                            private IntPtr get_HasAssetReferencesFullControlPtr;
                                            private IntPtr get_HasAssetsFullControlPtr;
                                            private IntPtr get_IsProjectAdminPtr;
                                            private IntPtr get_PermissionLevelsPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Nine component slots with no property fill indices
                                            /// 13 to 21, so copyPtr lies at index 22, offset 176 on
                                            /// 64-bit.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr component3;
                                            private IntPtr component4;
                                            private IntPtr component5;
                                            private IntPtr component6;
                                            private IntPtr component7;
                                            private IntPtr component8;
                                            private IntPtr component9;
                                            /// <summary>
                                            /// No property in this struct reads these four fields;
                                            /// they keep their slots so the layout stays fixed.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// Same conversion as the other tables: the delegate
                                            /// type's calling-convention attribute governs the
                                            /// call, and an IntPtr.Zero address throws
                                            /// ArgumentNullException.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Exposes the constructor delegate for the permissions
                                            /// model, reading the second field of the table.
                                            /// </summary>
                                            public Func_GGAssetPermissionsModel GGAssetPermissionsModel
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGAssetPermissionsModel>(gGAssetPermissionsModelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// From here on, each permission getter reads its own
                                            /// field in field-list order. A getter and its field
                                            /// must be renamed or moved together.
                                            /// </summary>
                                            public Func_Get_CanCreateAssetReferences Get_CanCreateAssetReferences
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CanCreateAssetReferences>(get_CanCreateAssetReferencesPtr);
                                                }
                                            }

                                            public Func_Get_CanCreateAssets Get_CanCreateAssets
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CanCreateAssets>(get_CanCreateAssetsPtr);
                                                }
                                            }

                                            public Func_Get_CanDeleteAssetReferences Get_CanDeleteAssetReferences
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CanDeleteAssetReferences>(get_CanDeleteAssetReferencesPtr);
                                                }
                                            }

                                            public Func_Get_CanDeleteAssets Get_CanDeleteAssets
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CanDeleteAssets>(get_CanDeleteAssetsPtr);
                                                }
                                            }

                                            public Func_Get_CanUpdateAssets Get_CanUpdateAssets
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CanUpdateAssets>(get_CanUpdateAssetsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps the view-all getter; like its siblings it
                                            /// takes the model handle as receiver.
                                            /// </summary>
                                            public Func_Get_CanViewAllAssets Get_CanViewAllAssets
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CanViewAllAssets>(get_CanViewAllAssetsPtr);
                                                }
                                            }

                                            public Func_Get_HasAssetReferencesFullControl Get_HasAssetReferencesFullControl
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_HasAssetReferencesFullControl>(get_HasAssetReferencesFullControlPtr);
                                                }
                                            }

                                            public Func_Get_HasAssetsFullControl Get_HasAssetsFullControl
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_HasAssetsFullControl>(get_HasAssetsFullControlPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps the project-admin getter, stored directly
                                            /// after the two full-control getters.
                                            /// </summary>
                                            public Func_Get_IsProjectAdmin Get_IsProjectAdmin
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_IsProjectAdmin>(get_IsProjectAdminPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// This is the last getter property in the struct.
                                            /// get_UidPtr, stored right after
                                            /// get_PermissionLevelsPtr, has no property here.
                                            /// </summary>
                                            public Func_Get_PermissionLevels Get_PermissionLevels
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_PermissionLevels>(get_PermissionLevelsPtr);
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

    #pragma warning restore CS0109
}
