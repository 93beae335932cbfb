/*
 * Describes tables of native function pointers for three asset model types, along with the managed
 * delegate signatures used to call those functions. Each table struct is a run of IntPtr slots
 * whose order mirrors the native table. Each public property reads one slot and turns it into a
 * typed delegate with Marshal.GetDelegateForFunctionPointer. The caller then invokes that
 * delegate, passing the native object handle as thiz for instance functions. Every delegate uses
 * cdecl, takes strings as UTF-8 and returns text as raw IntPtr values, and the deeply nested
 * partial structs only build a naming scope.
 */
using System;
using System.Runtime.InteropServices;
using CodeGen;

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AssetNamespace
                                {
                                    internal partial struct AssetCategoryModelVTable
                                    {
                                        /// <summary>
                                        /// Reads the category name from a native object handle. The
                                        /// result is a raw pointer, not a managed string, so
                                        /// converting it and any lifetime rules fall to the caller.
                                        /// Cdecl must match the native side, because on 32-bit x86
                                        /// a mismatched convention leaves the stack unbalanced.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_AssetCategoryName(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the creation time as a
                                        /// DatetimeAbsoluteDateTime__Internal struct by value. The
                                        /// delegate's return type must therefore match that
                                        /// struct's native size and layout exactly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Like the name getter, this hands back an IntPtr that the
                                        /// caller must turn into text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_CreatedBy(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// MarshalAs U1 makes the marshaller read the result as a
                                        /// single byte. Without it, default bool marshalling
                                        /// expects a four-byte value and could pick up bytes the
                                        /// native side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsActive(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Uses the same one-byte bool return as the active flag,
                                        /// so any nonzero byte becomes true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsRoot(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// The parent id comes back as a raw pointer. Nothing here
                                        /// checks it, so a zero result reaches the caller
                                        /// unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_ParentId(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the id as an AssetCategoryUid__Internal value, a
                                        /// struct passed by value rather than a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.AssetCategoryUid__Internal Func_Get_Uid(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// The hash code is computed natively and returned as a
                                        /// plain 32-bit int, so no extra marshalling is involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the object's text form, again as a pointer that
                                        /// the caller converts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsAssetAssetCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no object handle, so what it returns depends only
                                        /// on the table it was read from, not on any instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function-pointer table for the status-step-set model. The
                                    /// struct uses default sequential layout, so each IntPtr sits
                                    /// at a fixed offset in declaration order. On a 64-bit process
                                    /// typePtr is at 0, the constructor slot at 8 and copyPtr, the
                                    /// thirteenth field, at 96, with sixteen fields filling 128
                                    /// bytes. Reordering, adding or removing a field shifts every
                                    /// later slot onto the wrong native function.
                                    /// </summary>
                                    internal struct AssetCategoryStatusStepSetModelVTable
                                    {
                                        /// <summary>
                                        /// Slot for the parameterless type function, read through
                                        /// the Type property.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot for the native constructor;
                                        /// Func_AssetCategoryStatusStepSetModel gives its argument
                                        /// order.
                                        /// </summary>
                                        private IntPtr assetCategoryStatusStepSetModelPtr;

                                        /// <summary>
                                        /// These five getter slots keep this order, and each is
                                        /// wrapped by the property of the same name below.
                                        /// </summary>
                                        private IntPtr get_CategoryIdPtr;

                                        private IntPtr get_IsActivePtr;

                                        private IntPtr get_StatusStepSetIdPtr;

                                        private IntPtr get_UidPtr;

                                        private IntPtr get_VersionPtr;

                                        /// <summary>
                                        /// component1 to component5 have no property, but they
                                        /// still occupy five slots. Dropping them would move
                                        /// copyPtr from offset 96 to 56 on 64-bit and misread the
                                        /// rest of the table.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        /// <summary>
                                        /// The copy, equals, hash and text slots follow the
                                        /// component slots and close the table.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Every property follows the same pattern: it reads its
                                        /// slot and asks Marshal.GetDelegateForFunctionPointer for
                                        /// a delegate of the matching type. If a slot holds zero,
                                        /// that call throws ArgumentNullException rather than
                                        /// returning null.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // Func_Type takes no arguments, so the returned
                                                // delegate can be invoked without an object handle.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the native constructor. The delegate's parameter
                                        /// order, not the order of the getter slots, governs how
                                        /// arguments are passed.
                                        /// </summary>
                                        public Func_AssetCategoryStatusStepSetModel AssetCategoryStatusStepSetModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_AssetCategoryStatusStepSetModel>(assetCategoryStatusStepSetModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Yields a delegate whose result is a raw pointer, which
                                        /// the caller converts.
                                        /// </summary>
                                        public Func_Get_CategoryId Get_CategoryId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Resolves to this struct's nested Func_Get_IsActive,
                                        /// which returns KotlinBoolean__Internal. It is not the
                                        /// bool-returning delegate of the same name in
                                        /// AssetCategoryModelVTable: nested delegate types with
                                        /// equal names stay distinct and cannot be assigned to each
                                        /// other.
                                        /// </summary>
                                        public Func_Get_IsActive Get_IsActive
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Like the category id, the status step set id comes back
                                        /// as a raw pointer.
                                        /// </summary>
                                        public Func_Get_StatusStepSetId Get_StatusStepSetId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_StatusStepSetId>(get_StatusStepSetIdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The uid delegate returns this model's own
                                        /// AssetCategoryStatusStepSetUid__Internal type.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Version comes back wrapped as KotlinLong__Internal, not
                                        /// as a C# long.
                                        /// </summary>
                                        public Func_Get_Version Get_Version
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the native copy function, which takes the source
                                        /// handle plus a full set of replacement field values.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals. Calling Equals on
                                        /// this table struct itself would use ValueType.Equals and
                                        /// compare the stored pointers, not model objects.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the native hash function; the table struct's own
                                        /// GetHashCode is unrelated.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the native text function. The delegate still
                                        /// returns a pointer, so turning it into a string stays
                                        /// with the caller.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes arguments in the order uid, version, isActive,
                                        /// categoryId, statusStepSetId. Both strings are marshalled
                                        /// as null-terminated UTF-8 copies that live only for the
                                        /// duration of the call, and a null string is passed as a
                                        /// null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal Func_AssetCategoryStatusStepSetModel(global::CodeGen.AssetCategoryStatusStepSetUid__Internal uid, global::CodeGen.KotlinLong__Internal version, global::CodeGen.KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusStepSetId);

                                        /// <summary>
                                        /// Takes the same five values as the constructor, preceded
                                        /// by the source handle thiz. At this level every field
                                        /// must be supplied; there are no optional arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal Func_Copy(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz, global::CodeGen.AssetCategoryStatusStepSetUid__Internal uid, global::CodeGen.KotlinLong__Internal version, global::CodeGen.KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusStepSetId);

                                        /// <summary>
                                        /// The other object is typed KotlinAny__Internal, so any
                                        /// native object handle can be passed. The U1 return reads
                                        /// a single byte, as in the getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the category id as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_CategoryId(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the active flag as a KotlinBoolean__Internal
                                        /// struct rather than a marshalled bool, so the caller has
                                        /// to unwrap it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinBoolean__Internal Func_Get_IsActive(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the status step set id as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_StatusStepSetId(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a uid type specific to this model, distinct from
                                        /// AssetCategoryUid__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.AssetCategoryStatusStepSetUid__Internal Func_Get_Uid(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns version as KotlinLong__Internal, matching the
                                        /// type the constructor and copy take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinLong__Internal Func_Get_Version(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// The hash comes back as a plain int with no marshalling.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the text form as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal thiz);

                                        /// <summary>
                                        /// Has the same shape as Func_Type in the other table but
                                        /// is a separate nested type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    internal partial struct AssetCustomAttributeCategoryModelVTable
                                    {
                                        /// <summary>
                                        /// Function-pointer table for the custom-attribute-category
                                        /// model, laid out like the table above but with thirty
                                        /// slots. They run in this order: type, constructor, twelve
                                        /// getters, twelve component slots, then copy, equals, hash
                                        /// and text. On a 64-bit process the table spans 240 bytes
                                        /// and copyPtr sits at offset 208.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot for the constructor wrapped by the
                                        /// AssetCustomAttributeCategoryModel property.
                                        /// </summary>
                                        private IntPtr assetCustomAttributeCategoryModelPtr;

                                        /// <summary>
                                        /// Getter slots run alphabetically by field name, not in
                                        /// constructor argument order. For example, the category id
                                        /// getter is the third slot, while categoryId is the tenth
                                        /// constructor argument.
                                        /// </summary>
                                        private IntPtr get_CategoryIdPtr;

                                        private IntPtr get_CreatedAtPtr;

                                        private IntPtr get_CreatedByPtr;

                                        private IntPtr get_CustomAttributeIdPtr;

                                        private IntPtr get_DeletedAtPtr;

                                        private IntPtr get_DeletedByPtr;

                                        private IntPtr get_IsActivePtr;

                                        private IntPtr get_SortOrderPtr;

                                        private IntPtr get_UidPtr;

                                        private IntPtr get_UpdatedAtPtr;

                                        private IntPtr get_UpdatedByPtr;

                                        private IntPtr get_VersionPtr;

                                        /// <summary>
                                        /// The twelve component slots appear as 1, 10, 11, 12, then
                                        /// 2 through 9, which is text order rather than numeric.
                                        /// That order defines their offsets and must be kept, even
                                        /// though no component slot has an accessor here.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component10;

                                        private IntPtr component11;

                                        private IntPtr component12;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        private IntPtr component6;

                                        private IntPtr component7;

                                        private IntPtr component8;

                                        private IntPtr component9;

                                        /// <summary>
                                        /// Copy, equals, hash and text occupy slots 26 to 29, at
                                        /// offsets 208 to 232 on 64-bit.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Same pattern as the previous table: read the slot and
                                        /// wrap it in a delegate of the matching nested type.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the constructor, whose twelve arguments are listed
                                        /// at Func_AssetCustomAttributeCategoryModel.
                                        /// </summary>
                                        public Func_AssetCustomAttributeCategoryModel AssetCustomAttributeCategoryModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeCategoryModel>(assetCustomAttributeCategoryModelPtr);
                                            }
                                        }

                                        public Func_Get_CategoryId Get_CategoryId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The created, updated and deleted getters come in time
                                        /// and user pairs that mirror the constructor's argument
                                        /// pairs.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }
                                        }

                                        public Func_Get_CreatedBy Get_CreatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                            }
                                        }

                                        public Func_Get_CustomAttributeId Get_CustomAttributeId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributeId>(get_CustomAttributeIdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The deleted time getter uses the same slot pattern as
                                        /// the created and updated ones.
                                        /// </summary>
                                        public Func_Get_DeletedAt Get_DeletedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(get_DeletedAtPtr);
                                            }
                                        }

                                        public Func_Get_DeletedBy Get_DeletedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedBy>(get_DeletedByPtr);
                                            }
                                        }

                                        public Func_Get_IsActive Get_IsActive
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The sort order getter reads its slot, which lies between
                                        /// the active flag and the uid slots.
                                        /// </summary>
                                        public Func_Get_SortOrder Get_SortOrder
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SortOrder>(get_SortOrderPtr);
                                            }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        public Func_Get_UpdatedAt Get_UpdatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                            }
                                        }

                                        public Func_Get_UpdatedBy Get_UpdatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                            }
                                        }

                                        public Func_Get_Version Get_Version
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                            }
                                        }

                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// As in the other table, this wraps the native equals
                                        /// function rather than the struct's own Equals.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes arguments in the order uid, createdAt, createdBy,
                                        /// updatedAt, updatedBy, deletedAt, deletedBy, version,
                                        /// isActive, categoryId, customAttributeId, sortOrder. The
                                        /// five strings go across as temporary UTF-8 buffers, or as
                                        /// null pointers when null. The three timestamps are passed
                                        /// by value as DatetimeAbsoluteDateTime__Internal structs,
                                        /// and both version and sortOrder use KotlinLong__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAssetAssetCustomAttributeCategoryModel__Internal Func_AssetCustomAttributeCategoryModel(global::CodeGen.AssetCustomAttributeCategoryUid__Internal uid, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, global::CodeGen.DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string deletedBy, global::CodeGen.KotlinLong__Internal version, global::CodeGen.KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId, [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributeId, global::CodeGen.KotlinLong__Internal sortOrder);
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
