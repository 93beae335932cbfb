/*
 * Mirrors the native export tables for four date-time types: absolute date ranges, absolute
 * date-times, date ranges and relative dates. Each table is a nested C# struct of private nint
 * fields, one function pointer per slot. None of these fields is assigned in C#, so their values
 * come from the memory the structs are laid over, and the declared field order is the slot order.
 * Properties turn a slot into a Cdecl delegate each time they are read. Values cross the boundary
 * as handle structs, with the receiver passed as thiz. Text goes in as UTF-8 strings, and
 * KotlinToString returns its text as a raw pointer.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct DatetimeNamespace
                            {
                                #pragma warning disable CS0649

                                /// <summary>
                                /// The four tables are embedded by value, so each table's slots
                                /// start right after the previous table's last slot. Reordering
                                /// these fields moves every slot that follows the change.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.AbsoluteDateRangeVTable absoluteDateRange;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.AbsoluteDateTimeVTable absoluteDateTime;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable dateRange;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable relativeDate;
                                #pragma warning restore CS0649
                                #pragma warning disable CS0649
                                internal partial struct AbsoluteDateRangeVTable
                                {
                                    /// <summary>
                                    /// Slots are read in this declared order. With 8-byte pointers
                                    /// in a 64-bit process, toStringPtr lies 72 bytes after
                                    /// typePtr.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint absoluteDateRangePtr;
                                    private nint get_FromPtr;
                                    private nint get_ToPtr;
                                    private nint component1;
                                    private nint component2;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    #pragma warning restore CS0649

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_Type();

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Builds a range from two date-time handles, given in (from,
                                    /// to) order. It takes no thiz, so it works as a
                                    /// constructor-style entry point that needs no existing object.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateRange__Internal Func_AbsoluteDateRange(global::CodeGen.DatetimeAbsoluteDateTime__Internal from, global::CodeGen.DatetimeAbsoluteDateTime__Internal to);

                                    public Func_AbsoluteDateRange AbsoluteDateRange
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AbsoluteDateRange>(absoluteDateRangePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns the start endpoint of the range passed as thiz, as a
                                    /// date-time handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_From(global::CodeGen.DatetimeAbsoluteDateRange__Internal thiz);

                                    public Func_Get_From Get_From
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_From>(get_FromPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Counterpart of Get_From; it returns the end endpoint of the
                                    /// range passed as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_To(global::CodeGen.DatetimeAbsoluteDateRange__Internal thiz);

                                    public Func_Get_To Get_To
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_To>(get_ToPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes the existing range plus both new endpoints and returns
                                    /// the resulting range as a handle value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateRange__Internal Func_Copy(global::CodeGen.DatetimeAbsoluteDateRange__Internal thiz, global::CodeGen.DatetimeAbsoluteDateTime__Internal from, global::CodeGen.DatetimeAbsoluteDateTime__Internal to);

                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The result crosses as one byte (U1). other is typed as
                                    /// KotlinAny, so any object handle can be passed, not only
                                    /// another range.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(global::CodeGen.DatetimeAbsoluteDateRange__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                    /// <summary>
                                    /// Named KotlinEquals because a member called Equals would hide
                                    /// the Equals method every struct inherits from ValueType.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns a 32-bit int, the same width as GetHashCode, so the
                                    /// value can be returned from an override without narrowing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(global::CodeGen.DatetimeAbsoluteDateRange__Internal thiz);

                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The text comes back as a raw nint rather than a string. A
                                    /// string return type would make the marshaler convert the
                                    /// native buffer and free it, so here both the conversion and
                                    /// any release stay with the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate nint Func_ToString(global::CodeGen.DatetimeAbsoluteDateRange__Internal thiz);

                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                }

                                #pragma warning disable CS0649
                                internal partial struct AbsoluteDateTimeVTable
                                {
                                    /// <summary>
                                    /// Nine slots come first, followed by the embedded companion
                                    /// table, whose three slots sit inline right after
                                    /// unixMillisPtr.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint absoluteDateTimePtr;
                                    private nint absoluteDateTime_Ptr;
                                    private nint copyPtr;
                                    private nint databaseStringPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    private nint unixMillisPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.AbsoluteDateTimeVTable.CompanionVTable companion;
                                    #pragma warning restore CS0649


                                    /// <summary>
                                    /// Reads typePtr, the first slot, and returns the raw type
                                    /// handle exactly as the other tables do.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Creates a date-time from text. isoInstant is passed as a
                                    /// null-terminated UTF-8 copy that lives only for the call, so
                                    /// the native side must not keep the pointer afterwards.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_AbsoluteDateTime([MarshalAs(UnmanagedType.LPUTF8Str)] string isoInstant);

                                    public Func_AbsoluteDateTime AbsoluteDateTime
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AbsoluteDateTime>(absoluteDateTimePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Creates a date-time from a 64-bit millisecond count, passed
                                    /// by value; for example, 1500 means one and a half seconds. C#
                                    /// properties cannot share a name, so the trailing underscore
                                    /// keeps this overload apart from the string-based
                                    /// AbsoluteDateTime.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_AbsoluteDateTime_(long unixMillis);

                                    public Func_AbsoluteDateTime_ AbsoluteDateTime_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AbsoluteDateTime_>(absoluteDateTime_Ptr);
                                        }
                                    }


                                    /// <summary>
                                    /// Reads copyPtr, which here sits after both constructor slots.
                                    /// Slot positions differ from AbsoluteDateRangeVTable's even
                                    /// where the member names match.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }


                                    /// <summary>
                                    /// Wraps databaseStringPtr, the slot between copyPtr and
                                    /// equalsPtr.
                                    /// </summary>
                                    public Func_DatabaseString DatabaseString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DatabaseString>(databaseStringPtr);
                                        }
                                    }


                                    /// <summary>
                                    /// As in the range table, the Kotlin prefix keeps this property
                                    /// from hiding the inherited ValueType.Equals.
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


                                    /// <summary>
                                    /// As with KotlinEquals, the prefix keeps this property from
                                    /// hiding the inherited ValueType.ToString.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }


                                    /// <summary>
                                    /// Wraps unixMillisPtr, the last of this table's own slots
                                    /// before the companion table begins.
                                    /// </summary>
                                    public Func_UnixMillis UnixMillis
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UnixMillis>(unixMillisPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Table for the companion object. Instance returns the
                                    /// companion handle, and Now needs that handle as thiz, so
                                    /// Instance has to be called before Now.
                                    /// </summary>
                                    internal unsafe struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Three slots stored inline inside AbsoluteDateTimeVTable,
                                        /// read in the order type, instance, now.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint nowPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no receiver and returns the companion handle that
                                        /// the other companion calls need.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTimeCompanion__Internal Func_Instance();

                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the current instant as a date-time handle,
                                        /// taking the handle from Instance as its receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Now(global::CodeGen.DatetimeAbsoluteDateTimeCompanion__Internal thiz);

                                        public Func_Now Now
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Now>(nowPtr);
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
