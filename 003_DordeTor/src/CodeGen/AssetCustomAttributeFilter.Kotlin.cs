/*
 * Exposes a Kotlin library's native asset custom-attribute filter entry points to C# through
 * nested structs, each of which mirrors a table of function pointers. Every vtable struct keeps
 * its pointers as private IntPtr fields in a fixed order. Each property read turns one pointer
 * into a callable Cdecl delegate. Native instances travel as the __Internal wrapper structs: a
 * constructor-style delegate returns one, and the getter, copy, equality, hash and text delegates
 * take it back as their first argument, thiz. Text goes in as UTF-8 strings and comes back as raw
 * IntPtr values that the caller must convert.
 */
using DordeTor;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace CodeGen {
    /*
     * Represents the exported constructs in the Kotlin library GalbeVan.
     */
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct AssetNamespace {
                                    internal partial struct AssetCustomAttributeFilterVTable
                                    {
                                        internal partial struct MultiSelectFilterVTable {
                                        /// <summary>
                                        /// Struct fields are laid out sequentially by default, so
                                        /// each pointer's position here decides which native slot
                                        /// it reads. On a 64-bit process typePtr sits at offset 0
                                        /// and get_SelectionPtr at 3 × 8 = 24, for 64 bytes in all.
                                        /// Inserting, removing or reordering a field shifts every
                                        /// later slot, and the delegates would then call the wrong
                                        /// native functions.
                                        /// </summary>
                                        private IntPtr typePtr; private IntPtr multiSelectFilterPtr; private IntPtr get_AttributeNamePtr; private IntPtr get_SelectionPtr; private IntPtr copyPtr; private IntPtr equalsPtr; private IntPtr hashCodePtr; private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Cdecl must match how the native export was built. On x86
                                        /// a mismatch leaves the stack unbalanced after each call.
                                        /// On x64 there is a single convention, so the attribute
                                        /// has no effect there.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        /// <summary>
                                        /// Func_Type takes no instance argument and returns a bare
                                        /// native pointer that nothing in this code interprets.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException when the slot holds
                                                // IntPtr.Zero, so an unfilled table fails when the
                                                // property is read, not when the delegate is called.
                                                // Each read also builds a new delegate object around
                                                // the same pointer.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Both strings are marshaled into temporary NUL-terminated
                                        /// UTF-8 buffers that live only for the duration of the
                                        /// call, and a null string is passed as a null pointer. The
                                        /// result comes back by value as the __Internal wrapper
                                        /// that every other delegate in this table expects as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal Func_MultiSelectFilter([MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string selection);
                                        /// <summary>
                                        /// Reads slot 1, the pointer right after typePtr, and
                                        /// exposes it as the constructor-style delegate.
                                        /// </summary>
                                        public Func_MultiSelectFilter MultiSelectFilter {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_MultiSelectFilter>(multiSelectFilterPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The attribute name comes back as a raw pointer rather
                                        /// than a string. The caller chooses how to read it, for
                                        /// example with Marshal.PtrToStringUTF8, and whether
                                        /// anything must be released afterwards.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal thiz);
                                        /// <summary>
                                        /// Wraps slot 2; the instance passed in must come from this
                                        /// same table's constructor or copy delegate.
                                        /// </summary>
                                        public Func_Get_AttributeName Get_AttributeName {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(get_AttributeNamePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Follows the same shape as Get_AttributeName: it takes
                                        /// the instance as thiz and returns a native pointer, with
                                        /// no string conversion on this side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_Selection(ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal thiz);
                                        public Func_Get_Selection Get_Selection {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Selection>(get_SelectionPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Copy takes the existing instance plus a full set of
                                        /// string values and returns another wrapper by value. Both
                                        /// strings must be supplied because the delegate has no
                                        /// optional parameters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string selection);
                                        /// <summary>
                                        /// copyPtr is slot 4, offset 32 on 64-bit, directly after
                                        /// get_SelectionPtr.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The U1 return marshaling reads the native result as a
                                        /// single byte, where zero is false and any other value is
                                        /// true. Without it, the default bool marshaling reads a
                                        /// four-byte value, and leftover upper bytes could turn
                                        /// false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// object.Equals on the C# struct is untouched, and native
                                        /// equality is reached only through this property. The
                                        /// second parameter is typed KotlinAny__Internal, so any
                                        /// native object, not only this filter type, can be passed
                                        /// for comparison.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The native hash is returned as a plain 32-bit int. int
                                        /// has the same size on both sides, so no marshaling
                                        /// attribute is needed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal thiz);
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The text form comes back as a native pointer; the
                                        /// struct's own C# ToString is not involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal thiz);
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        }
                                        /// <summary>
                                        /// Holds twelve pointer slots for the between filter, 96
                                        /// bytes on 64-bit. It uses the same read-a-slot-and-wrap
                                        /// pattern, but carries three string values.
                                        /// </summary>
                                        internal struct NumericBetweenFilterVTable {
                                        /// <summary>
                                        /// component1 to component3 occupy indices 5 to 7 (offsets
                                        /// 40 to 56 on 64-bit), which places copyPtr at offset 64.
                                        /// Removing them would move copyPtr onto the first
                                        /// component slot, and Copy would call a different
                                        /// function.
                                        /// </summary>
                                        private IntPtr typePtr; private IntPtr numericBetweenFilterPtr; private IntPtr get_AttributeNamePtr; private IntPtr get_HighLimitPtr; private IntPtr get_LowLimitPtr; private IntPtr component1; private IntPtr component2; private IntPtr component3; private IntPtr copyPtr; private IntPtr equalsPtr; private IntPtr hashCodePtr; private IntPtr toStringPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The arguments are ordered attributeName, lowLimit,
                                        /// highLimit. Both limits travel as UTF-8 strings, so this
                                        /// side does no numeric parsing or range check. For
                                        /// example, a lowLimit of "10" with a highLimit of "5" is
                                        /// passed through unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal Func_NumericBetweenFilter([MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string lowLimit, [MarshalAs(UnmanagedType.LPUTF8Str)] string highLimit);
                                        public Func_NumericBetweenFilter NumericBetweenFilter {
                                            get {
                                                // Wraps slot 1, the constructor-style entry that
                                                // produces the instance every other delegate in this
                                                // table takes as thiz.
                                                return Marshal.GetDelegateForFunctionPointer<Func_NumericBetweenFilter>(numericBetweenFilterPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz);
                                        public Func_Get_AttributeName Get_AttributeName {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(get_AttributeNamePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The high-limit slot is index 3 and comes before the
                                        /// low-limit slot at index 4, even though the constructor
                                        /// takes low before high. Swapping these two fields would
                                        /// silently exchange the limits the getters return.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_HighLimit(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz);
                                        public Func_Get_HighLimit Get_HighLimit {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_HighLimit>(get_HighLimitPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads index 4, offset 32 on 64-bit. Like the other
                                        /// getters, it returns a raw pointer that the caller must
                                        /// convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_LowLimit(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz);
                                        public Func_Get_LowLimit Get_LowLimit {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_LowLimit>(get_LowLimitPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The string arguments follow the constructor's order
                                        /// (attributeName, lowLimit, highLimit), not the order of
                                        /// the getter slots.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string lowLimit, [MarshalAs(UnmanagedType.LPUTF8Str)] string highLimit);
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// As in the multi-select table, the equality result is
                                        /// read as one byte, with any nonzero value counting as
                                        /// true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz, KotlinAny__Internal other);
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The hash slot is index 10, offset 80 on 64-bit, after
                                        /// the three component slots and the copy and equality
                                        /// slots.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz);
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal thiz);
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        }
                                        /// <summary>
                                        /// Holds ten pointer slots, 80 bytes on 64-bit, for a
                                        /// filter built from an attribute name and a single number.
                                        /// </summary>
                                        internal struct NumericGreaterThanFilterVTable {
                                        /// <summary>
                                        /// component1 and component2 sit at indices 4 and 5, so
                                        /// copyPtr is at index 6, offset 48 on 64-bit. Any change
                                        /// to the slots before it moves every later pointer.
                                        /// </summary>
                                        private IntPtr typePtr; private IntPtr numericGreaterThanFilterPtr; private IntPtr get_AttributeNamePtr; private IntPtr get_NumberPtr; private IntPtr component1; private IntPtr component2; private IntPtr copyPtr; private IntPtr equalsPtr; private IntPtr hashCodePtr; private IntPtr toStringPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The number is passed as a UTF-8 string rather than a
                                        /// numeric type, so any text, including a non-numeric
                                        /// value, reaches native code unchecked from this side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal Func_NumericGreaterThanFilter([MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string number);
                                        public Func_NumericGreaterThanFilter NumericGreaterThanFilter {
                                            get {
                                                // Wraps slot 1 as the constructor-style delegate
                                                // whose return value feeds the thiz parameter of the
                                                // delegates below.
                                                return Marshal.GetDelegateForFunctionPointer<Func_NumericGreaterThanFilter>(numericGreaterThanFilterPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_AttributeName(ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal thiz);
                                        public Func_Get_AttributeName Get_AttributeName {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AttributeName>(get_AttributeNamePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Like the other getters, it returns the stored value as a
                                        /// native pointer rather than a number or string, and the
                                        /// caller must read it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_Number(ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal thiz);
                                        public Func_Get_Number Get_Number {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Number>(get_NumberPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Copy requires both the attribute name and the number
                                        /// string, so changing just one value still means passing
                                        /// the other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal Func_Copy(ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string attributeName, [MarshalAs(UnmanagedType.LPUTF8Str)] string number);
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The equality result again uses one-byte marshaling. The
                                        /// comparand is typed KotlinAny__Internal, so it can be any
                                        /// native object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal thiz, KotlinAny__Internal other);
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the native hash as a 32-bit int, read from index
                                        /// 8, offset 64 on 64-bit.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal thiz);
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the native text form as a pointer from the last
                                        /// slot, index 9, offset 72 on 64-bit.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_ToString(ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal thiz);
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                        }
                                        internal partial struct NumericLowerThanFilterVTable {
                                        /// <summary>
                                        /// Uses the same ten-slot order as
                                        /// NumericGreaterThanFilterVTable, so typePtr and
                                        /// numericLowerThanFilterPtr sit at offsets 0 and 8 on
                                        /// 64-bit, and copyPtr at offset 48.
                                        /// </summary>
                                        private IntPtr typePtr; private IntPtr numericLowerThanFilterPtr; private IntPtr get_AttributeNamePtr; private IntPtr get_NumberPtr; private IntPtr component1; private IntPtr component2; private IntPtr copyPtr; private IntPtr equalsPtr; private IntPtr hashCodePtr; private IntPtr toStringPtr;
                                        /// <summary>
                                        /// As in the other tables, reading this property when
                                        /// typePtr is zero throws rather than returning null.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps slot 1, the pointer right after typePtr, as the
                                        /// constructor-style delegate. Each read creates a new
                                        /// delegate around it.
                                        /// </summary>
                                        public Func_NumericLowerThanFilter NumericLowerThanFilter {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_NumericLowerThanFilter>(numericLowerThanFilterPtr);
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
}
