/*
 * Declares managed views of native function-pointer tables for an asset custom-attribute category
 * model and a custom-attribute filter, plus the delegate signatures used to call each slot. A
 * table is read from native memory into one of these structs, so the field declaration order is
 * the slot order. Each public property turns one stored pointer into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer. Instance calls take the object handle `thiz` as their
 * first argument. Strings go in as UTF-8 and come back as raw IntPtr values. The filter table
 * embeds the tables for its date, general, multi-select, numeric and text variants by value, in
 * declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CodeGen;

namespace CodeGen {
  internal unsafe partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
      internal partial struct RootNamespace {
        internal partial struct ComNamespace {
          internal partial struct DordetorNamespace {
            internal partial struct GalbevanNamespace {
              internal partial struct ModelsNamespace {
                internal partial struct AssetNamespace {
                  internal partial struct AssetCustomAttributeCategoryModelVTable {
                    /// <summary>
                    /// Builds a modified copy of a category model. It passes the current handle
                    /// plus a value for every field, so a caller that wants to change one field
                    /// must still read and pass back all the others. Each string argument is
                    /// marshaled as a null-terminated UTF-8 copy that lasts for the duration of the
                    /// call only.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsAssetAssetCustomAttributeCategoryModel__Internal Func_Copy(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz, AssetCustomAttributeCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string deletedBy, KotlinLong__Internal version, KotlinBoolean__Internal isActive, [MarshalAs (UnmanagedType.LPUTF8Str)] string categoryId, [MarshalAs (UnmanagedType.LPUTF8Str)] string customAttributeId, KotlinLong__Internal sortOrder);

                    /// <summary>
                    /// The U1 return marshaling reads the native result as a single byte. Without
                    /// it, the default bool marshaling expects a 4-byte value and could read
                    /// garbage in the upper bytes.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                    internal delegate bool Func_Equals(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz, KotlinAny__Internal other);

                    /// <summary>
                    /// String getters return IntPtr instead of string, so the managed side gets the
                    /// raw native pointer and must decode it, for example with
                    /// Marshal.PtrToStringUTF8.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Get_CategoryId(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Get_CreatedBy(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Get_CustomAttributeId(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Get_DeletedBy(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinLong__Internal Func_Get_SortOrder(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate AssetCustomAttributeCategoryUid__Internal Func_Get_Uid(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Get_UpdatedBy(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinLong__Internal Func_Get_Version(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    /// <summary>
                    /// The hash is an int computed on the native side from the handle's object, so
                    /// it stays consistent with Func_Equals only as far as the native
                    /// implementation keeps it so.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_HashCode(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_ToString(ModelsAssetAssetCustomAttributeCategoryModel__Internal thiz);

                    /// <summary>
                    /// Takes no handle because it describes the type, not an instance, and returns
                    /// its result as a raw pointer.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate IntPtr Func_Type();
                  }
                  internal unsafe partial struct AssetCustomAttributeFilterVTable {
                    /// <summary>
                    /// Private slot fields are laid out sequentially, which is the default for C#
                    /// structs, so each field's offset must match the native table. Adding,
                    /// removing or reordering fields shifts every later slot and makes the
                    /// properties call the wrong function.
                    /// </summary>
                    private IntPtr typePtr;

                    /// <summary>
                    /// Converts the slot on every access rather than caching a delegate. A caller
                    /// that invokes it repeatedly can keep the returned delegate. A zero pointer
                    /// makes GetDelegateForFunctionPointer throw ArgumentNullException.
                    /// </summary>
                    public Func_Type Type {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                      }
                    }

                    /// <summary>
                    /// Constructor slot for the filter itself, sitting second in the table right
                    /// after the type slot.
                    /// </summary>
                    private IntPtr assetCustomAttributeFilterPtr;

                    public Func_AssetCustomAttributeFilter AssetCustomAttributeFilter {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_AssetCustomAttributeFilter>(assetCustomAttributeFilterPtr);
                      }
                    }

                    /// <summary>
                    /// The name, type and value getters apply to the filter as a whole. The
                    /// variant-specific slots follow in the nested tables below.
                    /// </summary>
                    private IntPtr get_NamePtr;

                    public Func_Get_Name Get_Name {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                      }
                    }

                    private IntPtr get_TypePtr;

                    public Func_Get_Type Get_Type {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                      }
                    }

                    private IntPtr get_ValuePtr;

                    public Func_Get_Value Get_Value {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                      }
                    }

                    /// <summary>
                    /// Embedded by value, not by pointer, so the entire date-filter table occupies
                    /// contiguous space inside this struct. Its size decides where generalFilter
                    /// and every later table start.
                    /// </summary>
                    public DateFilterVTable dateFilter;

                    internal unsafe partial struct DateFilterVTable {
                      /// <summary>
                      /// Nested tables keep their own type slot, so each variant reports its type
                      /// independently of the outer filter.
                      /// </summary>
                      private IntPtr typePtr;

                      public Func_Type Type {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        }
                      }

                      /// <summary>
                      /// The nested declaration hides the outer Func_Type inside this struct, so
                      /// Type here uses this signature.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Type();

                      /// <summary>
                      /// Creates a date filter from an attribute name and start and end values.
                      /// Both bounds are passed as UTF-8 strings rather than date structures.
                      /// </summary>
                      private IntPtr dateFilterPtr;

                      /// <summary>
                      /// The argument order is attributeName, start, end. Swapping start and end
                      /// compiles fine but passes the bounds reversed.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetAssetCustomAttributeFilterDateFilter__Internal Func_DateFilter([MarshalAs (UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs (UnmanagedType.LPUTF8Str)] string start, [MarshalAs (UnmanagedType.LPUTF8Str)] string end);

                      public Func_DateFilter DateFilter {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_DateFilter>(dateFilterPtr);
                        }
                      }

                      private IntPtr get_AttributeNamePtr;

                      /// <summary>
                      /// Each getter takes the date-filter handle type, not the outer filter
                      /// handle, so handles of the two kinds cannot be mixed without an explicit
                      /// cast.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz);

                      public Func_Get_AttributeName Get_AttributeName {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(get_AttributeNamePtr);
                        }
                      }

                      private IntPtr get_EndPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Get_End(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz);

                      public Func_Get_End Get_End {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get_End>(get_EndPtr);
                        }
                      }

                      private IntPtr get_StartPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Get_Start(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz);

                      public Func_Get_Start Get_Start {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);
                        }
                      }

                      /// <summary>
                      /// These three slots have no accessor but must stay, because they hold places
                      /// in the layout. With the fields declared here on a 64-bit process,
                      /// component1 to component3 sit at byte offsets 40, 48 and 56, copyPtr at 64,
                      /// and the table spans 96 bytes. Dropping them would move copyPtr to 40 and
                      /// point it at the wrong function.
                      /// </summary>
                      private IntPtr component1;

                      private IntPtr component2;

                      private IntPtr component3;

                      /// <summary>
                      /// Copy produces a new handle and leaves `thiz` as it was. The caller
                      /// supplies every field again, even unchanged ones.
                      /// </summary>
                      private IntPtr copyPtr;

                      /// <summary>
                      /// Parameter order matches the constructor: attributeName, start, end.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetAssetCustomAttributeFilterDateFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs (UnmanagedType.LPUTF8Str)] string start, [MarshalAs (UnmanagedType.LPUTF8Str)] string end);

                      public Func_Copy Copy {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                        }
                      }

                      /// <summary>
                      /// Equality compares the handle against an arbitrary KotlinAny__Internal, so
                      /// comparing against a general filter or another type is a legal call.
                      /// </summary>
                      private IntPtr equalsPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      [return: MarshalAsAttribute(UnmanagedType.U1)]
                      internal delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz, KotlinAny__Internal other);

                      /// <summary>
                      /// A property named Equals would hide the Equals that every struct inherits
                      /// from object, so the slot is exposed as KotlinEquals. The same applies to
                      /// KotlinHashCode and KotlinToString.
                      /// </summary>
                      public Func_Equals KotlinEquals {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                        }
                      }

                      private IntPtr hashCodePtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz);

                      /// <summary>
                      /// Returns the native hash as a plain int with no managed adjustment.
                      /// </summary>
                      public Func_HashCode KotlinHashCode {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                        }
                      }

                      /// <summary>
                      /// The last slot of the date table; anything declared after it in this struct
                      /// would extend the table past the native layout.
                      /// </summary>
                      private IntPtr toStringPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_ToString(ModelsAssetAssetCustomAttributeFilterDateFilter__Internal thiz);

                      /// <summary>
                      /// The result is a raw pointer to the textual form and still needs decoding
                      /// by the caller.
                      /// </summary>
                      public Func_ToString KotlinToString {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                        }
                      }
                    }

                    /// <summary>
                    /// Starts right after the embedded date table. With the 64-bit sizes of the
                    /// fields declared here, that is offset 40 + 96 = 136 in the outer table.
                    /// </summary>
                    public GeneralFilterVTable generalFilter;

                    internal unsafe partial struct GeneralFilterVTable {
                      /// <summary>
                      /// Mirrors the date table's layout, minus one data field.
                      /// </summary>
                      private IntPtr typePtr;

                      public Func_Type Type {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        }
                      }

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Type();

                      private IntPtr generalFilterPtr;

                      /// <summary>
                      /// Builds a general filter from an attribute name and free-form content, both
                      /// sent as UTF-8.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal Func_GeneralFilter([MarshalAs (UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs (UnmanagedType.LPUTF8Str)] string content);

                      public Func_GeneralFilter GeneralFilter {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_GeneralFilter>(generalFilterPtr);
                        }
                      }

                      /// <summary>
                      /// Getter slots appear in alphabetical order, AttributeName and then Content,
                      /// and that order is part of the layout.
                      /// </summary>
                      private IntPtr get_AttributeNamePtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal thiz);

                      public Func_Get_AttributeName Get_AttributeName {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(get_AttributeNamePtr);
                        }
                      }

                      private IntPtr get_ContentPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Get_Content(ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal thiz);

                      public Func_Get_Content Get_Content {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                        }
                      }

                      /// <summary>
                      /// Two placeholder slots, one per constructor field, keep copyPtr at offset
                      /// 48 on 64-bit. The whole table then spans 80 bytes, so multiSelectFilter
                      /// begins at 136 + 80 = 216.
                      /// </summary>
                      private IntPtr component1;

                      private IntPtr component2;

                      private IntPtr copyPtr;

                      /// <summary>
                      /// Like the date copy, this one needs every field passed again and returns a
                      /// new handle.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs (UnmanagedType.LPUTF8Str)] string content);

                      public Func_Copy Copy {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                        }
                      }

                      private IntPtr equalsPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      [return: MarshalAsAttribute(UnmanagedType.U1)]
                      internal delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal thiz, KotlinAny__Internal other);

                      /// <summary>
                      /// Exposed under the Kotlin-prefixed name to avoid hiding object.Equals.
                      /// </summary>
                      public Func_Equals KotlinEquals {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                        }
                      }

                      private IntPtr hashCodePtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal thiz);

                      public Func_HashCode KotlinHashCode {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                        }
                      }

                      /// <summary>
                      /// The final slot of the general table.
                      /// </summary>
                      private IntPtr toStringPtr;

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_ToString(ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal thiz);

                      public Func_ToString KotlinToString {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                        }
                      }
                    }

                    /// <summary>
                    /// Embedded by value after the general table, so its size shifts all numeric
                    /// and text tables that follow.
                    /// </summary>
                    public MultiSelectFilterVTable multiSelectFilter;

                    internal unsafe partial struct MultiSelectFilterVTable {




                      /// <summary>
                      /// The only fields declared here are two accessor-less placeholder slots, 16
                      /// bytes on 64-bit. They still count toward the offset of
                      /// numericBetweenFilter.
                      /// </summary>
                      private IntPtr component1;

                      private IntPtr component2;




                    }

                    /// <summary>
                    /// The three numeric variant tables are laid out in this order: between,
                    /// greater than, lower than. Reordering them breaks the native mapping just
                    /// like reordering slots would.
                    /// </summary>
                    public NumericBetweenFilterVTable numericBetweenFilter;

                    public NumericGreaterThanFilterVTable numericGreaterThanFilter;

                    public NumericLowerThanFilterVTable numericLowerThanFilter;

                    /// <summary>
                    /// The text-filter table comes last, so its size affects only the total size of
                    /// the outer struct, not the offset of any other slot.
                    /// </summary>
                    public TextFilterVTable textFilter;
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
