/*
 * Exposes tables of native function pointers for two Kotlin model types, an asset permissions
 * model and an asset status model, and turns each pointer into a callable .NET delegate when it is
 * asked for. Each table property reads one private IntPtr slot and wraps it with
 * Marshal.GetDelegateForFunctionPointer, using a Cdecl delegate type declared inside the same
 * table. Every delegate that acts on an instance takes the native handle as its first argument,
 * named thiz, so calls go through an explicit receiver handle rather than a managed object. The
 * status model table also embeds two further tables by value, one for its serializer and one for
 * its companion. Because these structs are read with sequential layout, field order and field
 * sizes decide which native function each property ends up calling.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                        internal unsafe partial struct GGAssetPermissionsModelVTable
                                        {
                                            /// <summary>
                                            /// Reads the get_UidPtr slot and wraps it as a
                                            /// Func_Get_Uid delegate. The conversion runs again on
                                            /// every read of the property, so a caller that invokes
                                            /// it repeatedly, for example in a loop over many
                                            /// models, can read it once and keep the delegate in a
                                            /// local. A zero pointer in the slot makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException instead of returning null.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    // The generic argument fixes the signature and
                                                    // calling convention used for the native call.
                                                    // Pairing a slot with the wrong delegate type does
                                                    // not fail at this point: the call goes through with
                                                    // mismatched arguments or return value.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps copyPtr. The resulting Func_Copy takes the
                                            /// existing instance plus a complete set of field
                                            /// values and returns a handle to another model, so the
                                            /// caller must pass every value, including the ones it
                                            /// wants to keep unchanged.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Carries a Kotlin prefix so it stays apart from the
                                            /// Equals method that every .NET struct inherits from
                                            /// object. The native function compares the receiver
                                            /// against any Kotlin object handle and answers with a
                                            /// one-byte boolean.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps hashCodePtr as Func_HashCode, which returns
                                            /// the hash as a 32-bit int. The Kotlin prefix keeps it
                                            /// apart from the inherited GetHashCode.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Func_ToString returns a raw IntPtr rather than a
                                            /// .NET string. Turning that native text into a managed
                                            /// string, and any release of it, is up to the caller,
                                            /// because nothing in these tables does either.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetPermissionsModelVTable.Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The argument order is part of the native call: thiz
                                            /// first, then uid, then the permission level list,
                                            /// then the seven flags in exactly this sequence. Each
                                            /// bool is marshaled as UnmanagedType.U1, a single byte
                                            /// where zero means false. Without the attribute, .NET
                                            /// marshals bool as a four-byte BOOL, which would not
                                            /// match a one-byte native boolean.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetPermissionsModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz, AssetPermissionUid__Internal uid, KotlinCollectionsList__Internal permissionLevels, [MarshalAs(UnmanagedType.U1)] bool isProjectAdmin, [MarshalAs(UnmanagedType.U1)] bool canCreateAssetReferences, [MarshalAs(UnmanagedType.U1)] bool canCreateAssets, [MarshalAs(UnmanagedType.U1)] bool canDeleteAssetReferences, [MarshalAs(UnmanagedType.U1)] bool canDeleteAssets, [MarshalAs(UnmanagedType.U1)] bool canUpdateAssets, [MarshalAs(UnmanagedType.U1)] bool canViewAllAssets);

                                            /// <summary>
                                            /// Has the same parameter list as Func_Copy without the
                                            /// receiver, and returns a model handle built from the
                                            /// uid, the permission level list and the seven flags.
                                            /// If the native parameter list changes, both delegates
                                            /// need the same edit, or one of them will pass
                                            /// arguments in the wrong positions.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetPermissionsModel__Internal Func_GGAssetPermissionsModel(AssetPermissionUid__Internal uid, KotlinCollectionsList__Internal permissionLevels, [MarshalAs(UnmanagedType.U1)] bool isProjectAdmin, [MarshalAs(UnmanagedType.U1)] bool canCreateAssetReferences, [MarshalAs(UnmanagedType.U1)] bool canCreateAssets, [MarshalAs(UnmanagedType.U1)] bool canDeleteAssetReferences, [MarshalAs(UnmanagedType.U1)] bool canDeleteAssets, [MarshalAs(UnmanagedType.U1)] bool canUpdateAssets, [MarshalAs(UnmanagedType.U1)] bool canViewAllAssets);

                                            /// <summary>
                                            /// The return attribute applies U1 to the result as
                                            /// well, so the native byte is read as false when it is
                                            /// zero and true for any other value. The other
                                            /// argument is typed as a general Kotlin object handle,
                                            /// so any Kotlin object can be compared, not only
                                            /// permission models.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// This flag getter and the ones after it share one
                                            /// shape: one receiver handle goes in and one byte
                                            /// comes out, read as a bool through the U1 return
                                            /// attribute. Each flag here matches a parameter of the
                                            /// same name in Func_Copy and the constructor delegate.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_CanCreateAssetReferences(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_CanCreateAssets(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_CanDeleteAssetReferences(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_CanDeleteAssets(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_CanUpdateAssets(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_CanViewAllAssets(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            /// <summary>
                                            /// Neither Func_Copy nor the constructor delegate has a
                                            /// parameter for this flag or for HasAssetsFullControl.
                                            /// A caller therefore cannot set either value directly
                                            /// through those delegates and can only read what the
                                            /// native model reports.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_HasAssetReferencesFullControl(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_HasAssetsFullControl(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            /// <summary>
                                            /// Reads the same flag that the isProjectAdmin
                                            /// parameter of Func_Copy and the constructor delegate
                                            /// sets.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsProjectAdmin(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the permission levels as a
                                            /// KotlinCollectionsList__Internal handle, not as a
                                            /// .NET collection. The caller cannot enumerate or
                                            /// index it directly with .NET collection syntax.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_PermissionLevels(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the identifier as an
                                            /// AssetPermissionUid__Internal, the same type that
                                            /// Func_Copy and the constructor delegate accept for
                                            /// uid. A value read here can therefore be passed
                                            /// straight back when copying.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate AssetPermissionUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a 32-bit int, which matches the width of the
                                            /// .NET int, so the value needs no conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal thiz);

                                            /// <summary>
                                            /// Unlike the instance delegates, this one takes no
                                            /// arguments at all. It describes the type as a whole
                                            /// and returns a raw pointer that this code passes
                                            /// through without interpreting it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct GGAssetStatusModelVTable
                                        {
                                            /// <summary>
                                            /// Field order is the contract here. With
                                            /// LayoutKind.Sequential each IntPtr takes one
                                            /// pointer-sized slot in declaration order, so typePtr
                                            /// is at offset 0 and, in a 64-bit process, toStringPtr
                                            /// at 26 × 8 = 208. Inserting, removing or reordering a
                                            /// field shifts every later slot, and each property
                                            /// that reads one of those slots would then wrap the
                                            /// wrong native function.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// This slot and the next feed two different delegate
                                            /// types, Func_GGAssetStatusModel and
                                            /// Func_GGAssetStatusModel_. Their fields must stay in
                                            /// this order, even though both are named after the
                                            /// type.
                                            /// </summary>
                                            private System.IntPtr gGAssetStatusModelPtr;
                                            private System.IntPtr gGAssetStatusModel_Ptr;
                                            /// <summary>
                                            /// The ten getter slots run from get_BucketPtr to
                                            /// get_UidPtr at indices 3 to 12, in alphabetical order
                                            /// of the property name. Adding a getter in the middle
                                            /// moves every slot after it.
                                            /// </summary>
                                            private System.IntPtr get_BucketPtr;
                                            private System.IntPtr get_ColorPtr;
                                            private System.IntPtr get_CreatedAtPtr;
                                            private System.IntPtr get_CreatedByPtr;
                                            private System.IntPtr get_DescriptionPtr;
                                            private System.IntPtr get_IsActivePtr;
                                            private System.IntPtr get_LabelPtr;
                                            private System.IntPtr get_SortOrderPtr;
                                            private System.IntPtr get_StatusStepSetIdPtr;
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// The ten component slots are sorted as text, not by
                                            /// number: component1, then component10, then
                                            /// component2 through component9, at indices 13 to 22.
                                            /// Re-sorting them numerically would move component10
                                            /// from index 14 to index 22 and pull component2 to
                                            /// component9 one slot earlier, so each slot would read
                                            /// its neighbour's pointer.
                                            /// </summary>
                                            private System.IntPtr component1;
                                            private System.IntPtr component10;
                                            private System.IntPtr component2;
                                            private System.IntPtr component3;
                                            private System.IntPtr component4;
                                            private System.IntPtr component5;
                                            private System.IntPtr component6;
                                            private System.IntPtr component7;
                                            private System.IntPtr component8;
                                            private System.IntPtr component9;
                                            /// <summary>
                                            /// After the components come copyPtr, equalsPtr,
                                            /// hashCodePtr and toStringPtr at indices 23 to 26.
                                            /// These are the same four operations that the
                                            /// permissions table wraps under the same property
                                            /// names.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            private System.IntPtr equalsPtr;
                                            private System.IntPtr hashCodePtr;
                                            private System.IntPtr toStringPtr;
                                            /// <summary>
                                            /// Embedded by value, not through a pointer: the
                                            /// serializer's six slots sit inline right after
                                            /// toStringPtr. In a 64-bit process they start at
                                            /// offset 27 × 8 = 216. Turning this field into a
                                            /// pointer or a reference type would change the
                                            /// struct's size and move companion.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable serializer;
                                            /// <summary>
                                            /// SerializerVTable takes 6 × 8 = 48 bytes in a 64-bit
                                            /// process, so companion starts at 216 + 48 = 264. In a
                                            /// 32-bit process the same arithmetic gives 27 × 4 =
                                            /// 108 plus 6 × 4 = 24, so companion starts at 132.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable companion;

                                            /// <summary>
                                            /// Wraps typePtr, the first slot. Each nested delegate
                                            /// type is declared inside its own table, so this
                                            /// property binds the status table's Func_Type and not
                                            /// the permissions table's type of the same name. The
                                            /// full qualification on both sides keeps the two
                                            /// apart.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Wraps gGAssetStatusModelPtr at index 1. The property
                                            /// below reads index 2 and binds a different delegate
                                            /// type, so swapping the two field names would silently
                                            /// swap the signatures the native functions are called
                                            /// with.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_GGAssetStatusModel GGAssetStatusModel
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_GGAssetStatusModel>(gGAssetStatusModelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The trailing underscore is the only thing that
                                            /// separates this property, its field and its delegate
                                            /// type from the ones above. Every edit has to keep all
                                            /// three names paired with each other.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_GGAssetStatusModel_ GGAssetStatusModel_
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_GGAssetStatusModel_>(gGAssetStatusModel_Ptr);
                                                }
                                            }

                                            /// <summary>
                                            /// This property and each getter wrapper after it, up
                                            /// to Get_Uid, read one slot from the run at indices 3
                                            /// to 12. Each binds the Func_Get_* type of the same
                                            /// name declared in this table.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Bucket Get_Bucket
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Bucket>(get_BucketPtr);
                                                }
                                            }

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Color Get_Color
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Color>(get_ColorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Get_CreatedAt and Get_CreatedBy sit in adjacent
                                            /// slots at indices 5 and 6. Their fields are sorted
                                            /// alphabetically like the rest, so renaming either
                                            /// field does not move it, but reordering the field
                                            /// declarations does.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_CreatedAt Get_CreatedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                                }
                                            }

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_CreatedBy Get_CreatedBy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_CreatedBy>(get_CreatedByPtr);
                                                }
                                            }

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Description Get_Description
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Description>(get_DescriptionPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads get_IsActivePtr at index 8. The marshaling of
                                            /// the returned value is set by this table's own
                                            /// Func_Get_IsActive, not by this property.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_IsActive Get_IsActive
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_IsActive>(get_IsActivePtr);
                                                }
                                            }

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Label Get_Label
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Label>(get_LabelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads get_SortOrderPtr at index 10. Like every
                                            /// wrapper here, it does no caching, and it throws if
                                            /// the slot holds zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_SortOrder Get_SortOrder
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_SortOrder>(get_SortOrderPtr);
                                                }
                                            }

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_StatusStepSetId Get_StatusStepSetId
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_StatusStepSetId>(get_StatusStepSetIdPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Binds GGAssetStatusModelVTable.Func_Get_Uid, not the
                                            /// permissions table's delegate that has the same short
                                            /// name. The fully qualified type argument is what
                                            /// keeps the status model's uid getter from being
                                            /// called with the permissions signature.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads copyPtr at index 23 of this table. Its
                                            /// parameter list comes from this table's own
                                            /// Func_Copy, so it cannot be swapped with the
                                            /// permissions table's Copy even though the property
                                            /// names match.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Copy>(copyPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// As in the permissions table, the Kotlin prefix keeps
                                            /// this apart from the Equals method inherited from
                                            /// object. It reads equalsPtr at index 24.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_Equals>(equalsPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads hashCodePtr at index 25. The Kotlin prefix
                                            /// keeps it apart from the inherited GetHashCode.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads toStringPtr at index 26, the last plain slot
                                            /// before the embedded serializer table. The Kotlin
                                            /// prefix keeps it apart from the inherited ToString.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.Func_ToString>(toStringPtr);
                                                }
                                            }

                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// The same sequential layout rule applies here:
                                                /// typePtr, instancePtr, get_DescriptorPtr,
                                                /// childSerializersPtr, deserializePtr and
                                                /// serializePtr take indices 0 to 5. Because this
                                                /// struct is embedded inline, its field count also
                                                /// decides where companion lands in the outer table,
                                                /// so adding a slot here moves companion by one
                                                /// pointer.
                                                /// </summary>
                                                private System.IntPtr typePtr;
                                                private System.IntPtr instancePtr;
                                                private System.IntPtr get_DescriptorPtr;
                                                private System.IntPtr childSerializersPtr;
                                                private System.IntPtr deserializePtr;
                                                private System.IntPtr serializePtr;

                                                /// <summary>
                                                /// Wraps the serializer table's own typePtr. This is
                                                /// a different field from the outer table's typePtr,
                                                /// even though the name is the same.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Reads instancePtr at index 1 of the serializer
                                                /// table.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Wraps the descriptor getter. In
                                                /// kotlinx.serialization, which the decoder parameter
                                                /// type points to, a serializer exposes a
                                                /// SerialDescriptor that describes the serialized
                                                /// shape.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Func_ChildSerializers returns a Kotlin array
                                                /// handle, not a .NET array, so its length and
                                                /// elements cannot be read with normal array syntax.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Gives a path that produces status model handles
                                                /// from encoded data without going through the
                                                /// constructor slots of the outer table.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Deserialize Deserialize
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Reads serializePtr, the last slot of the
                                                /// serializer table. It sits immediately before the
                                                /// start of companion in the outer struct.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Serialize Serialize
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The receiver is the serializer handle,
                                                /// ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal,
                                                /// not a model handle. The result is a
                                                /// KotlinArray__Internal.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal thiz);

                                                /// <summary>
                                                /// Takes the serializer handle and a kotlinx Decoder
                                                /// handle and returns the decoded result as a
                                                /// ModelsAssetGoldenGateGGAssetStatusModel__Internal.
                                                /// The delegate declares no way to signal failure
                                                /// other than what the native function itself does.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetStatusModel__Internal Func_Deserialize(ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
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
