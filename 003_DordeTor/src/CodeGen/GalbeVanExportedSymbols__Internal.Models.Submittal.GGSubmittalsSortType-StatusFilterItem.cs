/*
 * Mirrors native function tables for submittal models so managed code can call into them. The
 * tables expose constructors, enum entry getters, field getters and Kotlin-style equals, hashCode,
 * toString and copy. Each struct stores raw function pointers as IntPtr fields in the same order
 * as the native table. Each property turns one of those pointers into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer on every read, and the caller then invokes that delegate.
 * Instance functions take the object handle as their first argument, named thiz, while
 * constructors and entry getters take no handle. C# structs default to sequential layout, so field
 * order alone fixes the offsets that must match native memory.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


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
                                internal partial struct SubmittalNamespace
                                {
                                    internal partial struct GGSubmittalsSortTypeVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns a bare pointer, so the
                                        /// managed side gets an untyped handle and must interpret
                                        /// it itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        internal partial struct SpecIdNamespace
                                        {
                                            /// <summary>
                                            /// Builds a fresh delegate from getPtr on each read
                                            /// rather than caching one, so hold the result when
                                            /// calling it repeatedly; a zero getPtr makes the
                                            /// marshal call throw ArgumentNullException.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            /// <summary>
                                            /// Returns one enum entry as a
                                            /// ModelsSubmittalGGSubmittalsSortType__Internal value
                                            /// passed back by value, with no handle argument
                                            /// because entries are fixed static objects.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Holds exactly one pointer field, so wherever it is used
                                        /// as a field it fills one pointer-sized slot of the
                                        /// enclosing table.
                                        /// </summary>
                                        internal struct LastActivityNamespace
                                        {
                                            /// <summary>
                                            /// Stays zero until the struct is filled from native
                                            /// memory; reading Get before then throws instead of
                                            /// calling native code.
                                            /// </summary>
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            /// <summary>
                                            /// Same signature as the other entry getters in this
                                            /// table; only the pointer differs, which is why each
                                            /// entry needs its own struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same one-slot shape as LastActivityNamespace, so entry
                                        /// structs can be swapped in a field list without changing
                                        /// its total size.
                                        /// </summary>
                                        internal struct StatusNamespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                // A new delegate per read; the pointer is never
                                                // checked here beyond what the marshal call does.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// One getter slot for the Package entry, built like the
                                        /// other entry structs in this table.
                                        /// </summary>
                                        internal struct PackageNamespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// One getter slot for the DueDate entry, laid out the same
                                        /// way as its siblings.
                                        /// </summary>
                                        internal struct DueDateNamespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// One getter slot for the Response entry; its position in
                                        /// any table is set by where a field of this type is
                                        /// declared, not by where the struct itself is declared.
                                        /// </summary>
                                        internal struct ResponseNamespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get();
                                        }
                                    }

                                    /// <summary>
                                    /// Laid out as typePtr followed by the three entry structs held
                                    /// in year1995, year2016 and none, giving four pointer-sized
                                    /// slots; on a 64-bit process that puts none.getPtr at offset
                                    /// 24.
                                    /// </summary>
                                    internal struct MasterFormatVersionVTable
                                    {
                                        /// <summary>
                                        /// Occupies the first slot, so it must stay the first field
                                        /// or every entry getter would read the wrong pointer.
                                        /// </summary>
                                        IntPtr typePtr;
                                        public Func_Type Type
                                        {
                                            // Gives the type-info function with no arguments; its
                                            // IntPtr result is not interpreted here.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// A nested type declaration takes no space; this entry's
                                        /// slot comes from the year1995 field below, not from this
                                        /// line.
                                        /// </summary>
                                        internal struct Year1995Namespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            /// <summary>
                                            /// Entry getters in this table return
                                            /// ModelsSubmittalMasterFormatVersion__Internal rather
                                            /// than the sort type, so the delegate types are not
                                            /// interchangeable across tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalMasterFormatVersion__Internal Func_Get();
                                        }

                                        internal struct Year2016Namespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalMasterFormatVersion__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Covers the entry with no version; it is read the same
                                        /// way as the year entries.
                                        /// </summary>
                                        internal struct NoneNamespace
                                        {
                                            IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalMasterFormatVersion__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// These three fields define the order after typePtr;
                                        /// reordering them would make, for example, year2016 call
                                        /// the getter for none.
                                        /// </summary>
                                        public Year1995Namespace year1995;
                                        public Year2016Namespace year2016;
                                        public NoneNamespace none;
                                    }

                                    /// <summary>
                                    /// Ten pointer slots in a fixed order; on a 64-bit process
                                    /// copyPtr is index 6 and so sits at byte offset 48, and
                                    /// toStringPtr at 72.
                                    /// </summary>
                                    internal struct SortModelVTable
                                    {
                                        IntPtr typePtr;
                                        /// <summary>
                                        /// Points at the constructor, which takes a sort type and a
                                        /// direction and returns a new handle.
                                        /// </summary>
                                        IntPtr sortModelPtr;
                                        IntPtr get_IsAscendingPtr;
                                        IntPtr get_TypePtr;
                                        /// <summary>
                                        /// component1 and component2 have no accessor here, yet
                                        /// they keep copyPtr, equalsPtr, hashCodePtr and
                                        /// toStringPtr at their offsets; dropping either would
                                        /// shift all four by one slot.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component2;
                                        IntPtr copyPtr;
                                        IntPtr equalsPtr;
                                        IntPtr hashCodePtr;
                                        IntPtr toStringPtr;
                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        public Func_SortModel SortModel
                                        {
                                            // Wraps the constructor; the returned handle is what
                                            // the instance delegates below expect as thiz.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_SortModel>(sortModelPtr); }
                                        }

                                        public Func_Get_IsAscending Get_IsAscending
                                        {
                                            // Wraps the isAscending getter, whose byte result is
                                            // converted through the U1 rule on its delegate type.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_IsAscending>(get_IsAscendingPtr); }
                                        }

                                        public Func_Get_Type Get_Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr); }
                                        }

                                        public Func_Copy Copy
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                        }

                                        /// <summary>
                                        /// Native equality, separate from the managed Equals
                                        /// inherited by this struct, which would compare the
                                        /// struct's own pointer fields instead.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                        }

                                        /// <summary>
                                        /// Native hash code; equal objects under KotlinEquals are
                                        /// expected to give equal values here.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                        }

                                        public Func_ToString KotlinToString
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                        }

                                        /// <summary>
                                        /// Takes an existing handle plus a sort type and direction
                                        /// and returns another handle; the bool is passed as a
                                        /// single byte because of U1 rather than the four-byte
                                        /// default.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSortModel__Internal Func_Copy(ModelsSubmittalSortModel__Internal thiz, ModelsSubmittalSubmittalsSortType__Internal type, [MarshalAs(UnmanagedType.U1)] bool isAscending);
                                        /// <summary>
                                        /// other is typed as KotlinAny__Internal so any object
                                        /// handle can be compared, not only sort models; the
                                        /// single-byte result is read as false for zero and true
                                        /// otherwise.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSortModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the direction flag as one byte; without U1 the
                                        /// marshaler would read four bytes as a Win32 BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsAscending(ModelsSubmittalSortModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the sort type handle held by the model, the same
                                        /// handle type the constructor and copy take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalsSortType__Internal Func_Get_Type(ModelsSubmittalSortModel__Internal thiz);
                                        /// <summary>
                                        /// The hash is a 32-bit int, matching the native int
                                        /// return.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSortModel__Internal thiz);
                                        /// <summary>
                                        /// The only function here with no thiz argument, since it
                                        /// creates the object rather than acting on one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSortModel__Internal Func_SortModel(ModelsSubmittalSubmittalsSortType__Internal type, [MarshalAs(UnmanagedType.U1)] bool isAscending);
                                        /// <summary>
                                        /// Returns a raw pointer instead of a managed string, so no
                                        /// conversion or freeing happens in the marshaler; the
                                        /// caller must decode the text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSortModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Same ten-slot shape as SortModelVTable, with the two getter
                                    /// slots holding the spec section name and number instead of
                                    /// direction and type.
                                    /// </summary>
                                    internal struct SpecModelVTable
                                    {
                                        IntPtr typePtr;
                                        IntPtr specModelPtr;
                                        IntPtr get_SpecSectionNamePtr;
                                        IntPtr get_SpecSectionNumPtr;
                                        /// <summary>
                                        /// Slots without accessors here; they hold copyPtr and the
                                        /// later pointers at indexes 6 to 9.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component2;
                                        IntPtr copyPtr;
                                        IntPtr equalsPtr;
                                        IntPtr hashCodePtr;
                                        IntPtr toStringPtr;
                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        public Func_SpecModel SpecModel
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_SpecModel>(specModelPtr); }
                                        }

                                        /// <summary>
                                        /// Returns a raw string pointer from the native model; see
                                        /// Func_Get_SpecSectionName.
                                        /// </summary>
                                        public Func_Get_SpecSectionName Get_SpecSectionName
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSectionName>(get_SpecSectionNamePtr); }
                                        }

                                        public Func_Get_SpecSectionNum Get_SpecSectionNum
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSectionNum>(get_SpecSectionNumPtr); }
                                        }

                                        /// <summary>
                                        /// Copy takes its strings in number-then-name order, the
                                        /// reverse of the getter slot order above.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                        }

                                        public Func_Equals KotlinEquals
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                        }

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                        }

                                        public Func_ToString KotlinToString
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                        }

                                        /// <summary>
                                        /// Both strings are converted to null-terminated UTF-8
                                        /// buffers that exist only for the call, so native code
                                        /// must copy them to keep them; a null string is passed as
                                        /// a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSpecModel__Internal Func_Copy(ModelsSubmittalSpecModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSectionNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSectionName);
                                        /// <summary>
                                        /// Compares against any object handle, with the result read
                                        /// as a single byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSpecModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the name as a raw pointer, left undecoded so the
                                        /// caller chooses how to read it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SpecSectionName(ModelsSubmittalSpecModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SpecSectionNum(ModelsSubmittalSpecModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSpecModel__Internal thiz);
                                        /// <summary>
                                        /// Parameter order is number then name; swapping the two
                                        /// arguments would silently store each value in the other
                                        /// field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSpecModel__Internal Func_SpecModel([MarshalAs(UnmanagedType.LPUTF8Str)] string specSectionNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string specSectionName);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalSpecModel__Internal thiz);
                                        /// <summary>
                                        /// Each table declares its own Func_Type, so the nested
                                        /// delegate types differ in name scope even though their
                                        /// signatures match.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct StatusFilterItemVTable
                                    {
                                        /// <summary>
                                        /// Starts with the same five slots as the other model
                                        /// tables, then copy, equals, hash code and toString;
                                        /// equalsPtr, hashCodePtr and toStringPtr have no accessor
                                        /// here but still fill slots 7 to 9.
                                        /// </summary>
                                        IntPtr typePtr;
                                        /// <summary>
                                        /// Points at the constructor for a status filter item.
                                        /// </summary>
                                        IntPtr statusFilterItemPtr;
                                        /// <summary>
                                        /// Getter slot for the item's data field, read through
                                        /// Get_Data.
                                        /// </summary>
                                        IntPtr get_DataPtr;
                                        IntPtr get_LabelPtr;
                                        /// <summary>
                                        /// Keeps copyPtr at index 6 like the other tables even
                                        /// though component1 and component2 are never read here.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component2;
                                        IntPtr copyPtr;
                                        IntPtr equalsPtr;
                                        IntPtr hashCodePtr;
                                        IntPtr toStringPtr;
                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        public Func_StatusFilterItem StatusFilterItem
                                        {
                                            // Wraps the constructor; its result is the handle
                                            // passed to Get_Data, Get_Label and Copy.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_StatusFilterItem>(statusFilterItemPtr); }
                                        }

                                        public Func_Get_Data Get_Data
                                        {
                                            // Wraps the data getter; a zero pointer throws on read
                                            // like every other property here.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Data>(get_DataPtr); }
                                        }

                                        public Func_Get_Label Get_Label
                                        {
                                            // Wraps the label getter; like the other getters it
                                            // rebuilds the delegate each time it is read.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Label>(get_LabelPtr); }
                                        }

                                        public Func_Copy Copy
                                        {
                                            // Wraps copy, which takes an existing item handle and
                                            // returns another handle.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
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
