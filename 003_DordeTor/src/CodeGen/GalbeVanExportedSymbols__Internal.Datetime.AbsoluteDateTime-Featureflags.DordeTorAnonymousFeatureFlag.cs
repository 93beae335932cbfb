/*
 * Gives managed code typed access to native function tables for absolute date-times, date ranges,
 * relative dates and feature flags. Each table struct holds raw function pointers as private
 * fields, and each property turns one pointer into a callable delegate with
 * Marshal.GetDelegateForFunctionPointer. The nested delegate types set the Cdecl signature each
 * pointer must match: native objects travel as the *__Internal handle structs, and strings come
 * back as raw IntPtr values. FeatureflagsNamespace embeds one table per flag or store kind by
 * value, so the whole nest forms one block whose field order must match the memory it is read
 * from. Nothing here writes the pointer fields, so a caller reads an already filled table and then
 * invokes the delegates it hands out.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen {
internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct DatetimeNamespace {
                            internal partial struct AbsoluteDateTimeVTable {
                                /// <summary>
                                /// Every delegate in these tables is marshalled as cdecl, so the
                                /// native target must use that convention too. On 32-bit x86 a
                                /// mismatch leaves the stack unbalanced after each call. On 64-bit
                                /// targets there is a single convention and the attribute has no
                                /// effect. The receiver, thiz, is passed by value, so the managed
                                /// handle struct the caller holds is not changed by the call.
                                /// unixMillis crosses as a 64-bit integer, for example 86,400,000
                                /// for one day's worth of milliseconds.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeAbsoluteDateTime__Internal Func_Copy(DatetimeAbsoluteDateTime__Internal thiz, long unixMillis);

                                /// <summary>
                                /// The result is typed IntPtr rather than string, so the marshaller
                                /// neither converts nor frees the returned memory. The caller must
                                /// turn the pointer into a managed string and handle whatever
                                /// release the native side expects.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_DatabaseString(DatetimeAbsoluteDateTime__Internal thiz);

                                /// <summary>
                                /// U1 makes the return value a single byte, where 0 reads as false
                                /// and any other value as true. Without it, bool would be
                                /// marshalled as a 4-byte value, and three bytes the native
                                /// function never set would decide the result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(DatetimeAbsoluteDateTime__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// The hash comes back as a plain 32-bit int computed natively. It
                                /// agrees with the native equals, not with the managed struct's own
                                /// GetHashCode.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(DatetimeAbsoluteDateTime__Internal thiz);

                                /// <summary>
                                /// Like the database string, the text is returned as an unconverted
                                /// pointer whose lifetime the caller must manage.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(DatetimeAbsoluteDateTime__Internal thiz);

                                /// <summary>
                                /// This signature takes no receiver, so the pointer it returns
                                /// depends only on the table it was read from, not on any instance.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The value is read back as the same signed 64-bit quantity that
                                /// Func_Copy accepts, so no range is lost in either direction.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate long Func_UnixMillis(DatetimeAbsoluteDateTime__Internal thiz);
                            }
                            /// <summary>
                            /// Function table for date ranges. It declares ten pointer fields in a
                            /// fixed order and exposes eight of them as delegate properties. A
                            /// range is built from two relative-date handles and read back as two
                            /// relative-date handles, which can then be passed to the delegates of
                            /// RelativeDateVTable.
                            /// </summary>
                            internal struct DateRangeVTable {
                                /// <summary>
                                /// Takes the existing range plus replacement from and to dates and
                                /// returns the resulting range handle. Both date arguments must be
                                /// supplied, even to change only one end.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeDateRange__Internal Func_Copy(DatetimeDateRange__Internal thiz, DatetimeRelativeDate__Internal from, DatetimeRelativeDate__Internal to);

                                /// <summary>
                                /// This is the only signature in the table that creates a range
                                /// without a receiver, so it is the entry point for building a
                                /// range from two date handles.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeDateRange__Internal Func_DateRange(DatetimeRelativeDate__Internal from, DatetimeRelativeDate__Internal to);

                                /// <summary>
                                /// As with the other equals signatures, other is any object handle,
                                /// and U1 keeps the result to one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(DatetimeDateRange__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the start date handle. Together with Func_Get_To, it
                                /// recovers exactly the two values Func_DateRange and Func_Copy
                                /// take.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeRelativeDate__Internal Func_Get_From(DatetimeDateRange__Internal thiz);

                                /// <summary>
                                /// Returns the end date handle. It is a RelativeDate handle, so
                                /// RelativeDateVTable delegates such as Get_Year can be applied to
                                /// it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeRelativeDate__Internal Func_Get_To(DatetimeDateRange__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(DatetimeDateRange__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(DatetimeDateRange__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The pointer fields are only read, through the properties below.
                                /// C# lays out struct fields sequentially by default, so
                                /// declaration order sets the offset each pointer is read from. On
                                /// a 64-bit process typePtr sits at offset 0, dateRangePtr at 8 and
                                /// get_FromPtr at 16. Inserting, removing or reordering a field
                                /// shifts every later pointer.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr dateRangePtr;

                                private IntPtr get_FromPtr;

                                private IntPtr get_ToPtr;

                                /// <summary>
                                /// component1 and component2 have no property in this struct, but
                                /// they still take two pointer slots after get_ToPtr. As a result
                                /// copyPtr is the seventh field, at offset 48 on a 64-bit process.
                                /// </summary>
                                private IntPtr component1;

                                private IntPtr component2;

                                private IntPtr copyPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                /// <summary>
                                /// Each read converts the stored pointer again, so a caller that
                                /// invokes the function often can keep the returned delegate. A
                                /// zero pointer raises an exception at conversion time rather than
                                /// returning a delegate.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Hands out the constructor-style function that takes from and to
                                /// handles and returns a new range handle, with no existing range
                                /// needed.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_DateRange DateRange {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_DateRange>(dateRangePtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate reads the range's start. The handle it returns is
                                /// passed by value, so copying it does not copy the native date.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Get_From Get_From {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Get_From>(get_FromPtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate reads the range's end. It is symmetric with
                                /// Get_From and uses its own pointer, get_ToPtr.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Get_To Get_To {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Get_To>(get_ToPtr);
                                    }
                                }

                                /// <summary>
                                /// Reads copyPtr, which follows the two component slots. If those
                                /// slots were dropped, this property would pick up equalsPtr
                                /// instead.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Copy>(copyPtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate compares through the native equals and accepts any
                                /// object handle. It is separate from the managed struct's
                                /// inherited Equals, which compares the struct's own fields.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_Equals>(equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the native hash of a range, consistent with
                                /// KotlinEquals rather than with managed hashing.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_HashCode>(hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the range's text as a raw pointer that the
                                /// caller must convert and release as required.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.DateRangeVTable.Func_ToString>(toStringPtr);
                                    }
                                }
                            }
                            /// <summary>
                            /// Function table for relative dates. It declares fourteen pointer
                            /// fields in a fixed order and exposes eleven as delegate properties.
                            /// Dates can be built either from a string or from year, month and day
                            /// integers. They can be read back as the three integers or as database
                            /// and display strings.
                            /// </summary>
                            internal struct RelativeDateVTable {
                                /// <summary>
                                /// Takes the existing date plus a full year, month and day and
                                /// returns the resulting date handle. All three parts must be
                                /// passed, even to change only one.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeRelativeDate__Internal Func_Copy(DatetimeRelativeDate__Internal thiz, int year, int month, int day);

                                /// <summary>
                                /// Returns the database form as a raw pointer. The marshaller does
                                /// not convert or free it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_DatabaseString(DatetimeRelativeDate__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(DatetimeRelativeDate__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// Day, month and year each come back as a 32-bit int through their
                                /// own pointer and signature. This mirrors the three int parameters
                                /// of Func_RelativeDate_.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_Get_Day(DatetimeRelativeDate__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_Get_Month(DatetimeRelativeDate__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_Get_Year(DatetimeRelativeDate__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(DatetimeRelativeDate__Internal thiz);

                                /// <summary>
                                /// LPUTF8Str makes the marshaller copy the managed string into a
                                /// null-terminated UTF-8 buffer that lasts only for the call. A
                                /// null string arrives as a null pointer. The native function must
                                /// copy any text it keeps.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeRelativeDate__Internal Func_RelativeDate([MarshalAs(UnmanagedType.LPUTF8Str)] string isoDate);

                                /// <summary>
                                /// Nested types in one struct need distinct names, so this second
                                /// constructor-style signature, taking three ints, carries a
                                /// trailing underscore.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeRelativeDate__Internal Func_RelativeDate_(int year, int month, int day);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(DatetimeRelativeDate__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The field order sets each pointer's offset, just as in
                                /// DateRangeVTable. On a 64-bit process typePtr is at 0,
                                /// relativeDatePtr at 8 and relativeDate_Ptr at 16, followed by the
                                /// day, month and year getters at 24, 32 and 40.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr relativeDatePtr;

                                private IntPtr relativeDate_Ptr;

                                private IntPtr get_DayPtr;

                                private IntPtr get_MonthPtr;

                                private IntPtr get_YearPtr;

                                /// <summary>
                                /// The three component slots have no property here but still take
                                /// space. That places copyPtr as the tenth field, at offset 72 on a
                                /// 64-bit process, followed by databaseStringPtr at 80.
                                /// </summary>
                                private IntPtr component1;

                                private IntPtr component2;

                                private IntPtr component3;

                                private IntPtr copyPtr;

                                private IntPtr databaseStringPtr;

                                private IntPtr equalsPtr;

                                private IntPtr hashCodePtr;

                                private IntPtr toStringPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Hands out the string-based constructor. The string is marshalled
                                /// anew on each invocation, so the caller may pass any managed
                                /// string without pinning it.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_RelativeDate RelativeDate {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_RelativeDate>(relativeDatePtr);
                                    }
                                }

                                /// <summary>
                                /// Hands out the integer constructor. The delegate passes year,
                                /// month and day through exactly as given, so any check that a
                                /// month or day is in range happens in the native function.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_RelativeDate_ RelativeDate_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_RelativeDate_>(relativeDate_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Day, month and year each read their own pointer. Swapping
                                /// get_DayPtr and get_YearPtr in the field list would silently swap
                                /// the results.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Get_Day Get_Day {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Get_Day>(get_DayPtr);
                                    }
                                }

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Get_Month Get_Month {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Get_Month>(get_MonthPtr);
                                    }
                                }

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Get_Year Get_Year {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Get_Year>(get_YearPtr);
                                    }
                                }

                                /// <summary>
                                /// Returns the copy function read from the tenth slot. Correct
                                /// results depend on the three component slots staying in place
                                /// ahead of it.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Copy Copy {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Copy>(copyPtr);
                                    }
                                }

                                /// <summary>
                                /// This table exposes the database string, while the date-range
                                /// table declares no such signature or pointer.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_DatabaseString DatabaseString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_DatabaseString>(databaseStringPtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate compares through the native equals with any object
                                /// handle, independent of the managed struct's Equals.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Equals KotlinEquals {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_Equals>(equalsPtr);
                                    }
                                }

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_HashCode KotlinHashCode {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_HashCode>(hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// The display text comes back as an unconverted pointer, like the
                                /// database string.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_ToString KotlinToString {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace.RelativeDateVTable.Func_ToString>(toStringPtr);
                                    }
                                }
                            }
                        }
                        internal partial struct FeatureflagsNamespace {
                            /// <summary>
                            /// Each table is embedded by value rather than referenced, so these
                            /// fifteen tables lie back to back. The size of each one moves the
                            /// start of those after it. anonymousFeatureFlag is three pointers
                            /// wide, so anonymousFeatureFlagsStore begins 24 bytes after it on a
                            /// 64-bit process.
                            /// </summary>
                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable anonymousFeatureFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable anonymousFeatureFlagsStore;

                            /// <summary>
                            /// The anonymous, project and user tables each come in boolean, number
                            /// and string variants, always in that order. Reordering these
                            /// declarations would change which memory each table name reads.
                            /// </summary>
                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorAnonymousFeatureFlagVTable dordeTorAnonymousFeatureFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorAnonymousFeatureNumberFlagVTable dordeTorAnonymousFeatureNumberFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorAnonymousFeatureStringFlagVTable dordeTorAnonymousFeatureStringFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable dordeTorProjectFeatureFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureNumberFlagVTable dordeTorProjectFeatureNumberFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureStringFlagVTable dordeTorProjectFeatureStringFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable dordeTorUserFeatureFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureNumberFlagVTable dordeTorUserFeatureNumberFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureStringFlagVTable dordeTorUserFeatureStringFlag;

                            /// <summary>
                            /// The project and user flag and store tables follow all nine variant
                            /// tables. Their starting offsets therefore depend on the combined size
                            /// of everything declared above them.
                            /// </summary>
                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.ProjectFeatureFlagVTable projectFeatureFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.ProjectFeatureFlagsStoreVTable projectFeatureFlagsStore;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.UserFeatureFlagVTable userFeatureFlag;

                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.UserFeatureFlagsStoreVTable userFeatureFlagsStore;
                            /// <summary>
                            /// Smallest flag table: one static type pointer and two name getters
                            /// that take a flag handle.
                            /// </summary>
                            internal struct AnonymousFeatureFlagVTable {
                                /// <summary>
                                /// Both name getters return raw pointers rather than strings, so
                                /// the caller converts them and manages their memory.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_FlagName(FeatureflagsAnonymousFeatureFlag__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_ProjectName(FeatureflagsAnonymousFeatureFlag__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// Field order is type, flag name, project name, at offsets 0, 8
                                /// and 16 on a 64-bit process. This gives the table its 24-byte
                                /// width.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr get_FlagNamePtr;

                                private IntPtr get_ProjectNamePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the flag's name pointer for the given
                                /// handle.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable.Func_Get_FlagName Get_FlagName {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable.Func_Get_FlagName>(get_FlagNamePtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the project name pointer for the given flag
                                /// handle.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable.Func_Get_ProjectName Get_ProjectName {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagVTable.Func_Get_ProjectName>(get_ProjectNamePtr);
                                    }
                                }
                            }
                            /// <summary>
                            /// Value lookup for anonymous flags: a store handle and a flag handle
                            /// go in, and a typed value comes out. The type is chosen by which of
                            /// the three delegates the caller invokes, not by anything the flag
                            /// handle carries.
                            /// </summary>
                            internal struct AnonymousFeatureFlagsStoreVTable {
                                /// <summary>
                                /// U1 limits the boolean result to one byte, so only the byte the
                                /// native function sets decides true or false.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_BooleanValueForAnonymousFlag(FeatureflagsAnonymousFeatureFlagsStore__Internal thiz, FeatureflagsAnonymousFeatureFlag__Internal flag);

                                /// <summary>
                                /// Number values come back as a 64-bit double. A stored value of 3
                                /// reads as 3.0, and integers beyond 2^53 cannot all be represented
                                /// exactly.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate double Func_NumberValueForAnonymousFlag(FeatureflagsAnonymousFeatureFlagsStore__Internal thiz, FeatureflagsAnonymousFeatureFlag__Internal flag);

                                /// <summary>
                                /// The string value comes back as a raw pointer that the caller
                                /// must convert and release as the native side requires.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_StringValueForAnonymousFlag(FeatureflagsAnonymousFeatureFlagsStore__Internal thiz, FeatureflagsAnonymousFeatureFlag__Internal flag);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();

                                /// <summary>
                                /// The boolean, number and string pointers follow typePtr at
                                /// offsets 8, 16 and 24 on a 64-bit process, matching the order of
                                /// the properties below.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr booleanValueForAnonymousFlagPtr;

                                private IntPtr numberValueForAnonymousFlagPtr;

                                private IntPtr stringValueForAnonymousFlagPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_Type Type {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the boolean value for one flag. It needs
                                /// both the store handle and the flag handle on each call.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_BooleanValueForAnonymousFlag BooleanValueForAnonymousFlag {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_BooleanValueForAnonymousFlag>(booleanValueForAnonymousFlagPtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the numeric value as a double for the given
                                /// store and flag.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_NumberValueForAnonymousFlag NumberValueForAnonymousFlag {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_NumberValueForAnonymousFlag>(numberValueForAnonymousFlagPtr);
                                    }
                                }

                                /// <summary>
                                /// The delegate returns the string value as a raw pointer for the
                                /// given store and flag.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_StringValueForAnonymousFlag StringValueForAnonymousFlag {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.AnonymousFeatureFlagsStoreVTable.Func_StringValueForAnonymousFlag>(stringValueForAnonymousFlagPtr);
                                    }
                                }
                            }
                            internal partial struct DordeTorAnonymousFeatureFlagVTable {
                                /// <summary>
                                /// The first three fields repeat the order of
                                /// AnonymousFeatureFlagVTable: type, flag name, project name. The
                                /// leading offsets of the two tables therefore agree.
                                /// </summary>
                                private IntPtr typePtr;

                                private IntPtr get_FlagNamePtr;

                                private IntPtr get_ProjectNamePtr;

                                /// <summary>
                                /// This pointer comes after the three shared fields, so it is the
                                /// first slot specific to this table, at offset 24 on a 64-bit
                                /// process.
                                /// </summary>
                                private IntPtr platformBooleanFlagNamePtr;

                                /// <summary>
                                /// This nested table is embedded by value, so its whole size lies
                                /// between platformBooleanFlagNamePtr and companion and decides
                                /// where companion starts.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorAnonymousFeatureFlagVTable.TestStringFlagNamespace test_String_Flag;

                                /// <summary>
                                /// The companion table is embedded by value as the last field in
                                /// this part. Its own field order must match the memory that
                                /// follows test_String_Flag.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorAnonymousFeatureFlagVTable.CompanionVTable companion;
                            }
                        }
                    }
                }
            }
        }
    }
}
}
