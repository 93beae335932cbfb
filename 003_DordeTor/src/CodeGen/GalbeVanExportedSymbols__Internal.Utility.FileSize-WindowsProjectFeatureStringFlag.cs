/*
 * Exposes native function tables as managed delegates. Each vtable struct holds private IntPtr
 * slots, one per native entry point. A property reads a slot and converts it through
 * Marshal.GetDelegateForFunctionPointer into the nested delegate type declared in the same struct.
 * That delegate type fixes the Cdecl convention, the argument list and any return marshaling for
 * the call. Instance entries receive the native object handle explicitly as the first argument,
 * thiz, while type queries and constructor-like entries take no handle. A caller reads the struct,
 * picks a property and invokes the returned delegate.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    
    internal partial struct GalbeVanExportedSymbols__Internal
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
                            internal unsafe partial struct UtilityNamespace
                            {
                                internal partial struct FileSizeVTable
                                {
                                    
                                    
                                    
                                    
                                    
                                    
                                    
                                    
                                    
                                    
                                    
                                    
                                    /// <summary>
                                    /// Like every getter in these structs, this one converts the
                                    /// stored pointer on each read and stores nothing back. Two
                                    /// property reads therefore mean two conversions. A zero
                                    /// pointer makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException rather than yield a null delegate.
                                    /// </summary>
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            // The generic argument decides how the slot is called.
                                            // Pairing typePtr with a delegate type of a different
                                            // signature would corrupt the call instead of failing
                                            // at this line.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// This slot takes no instance handle. Func_FileSize builds a
                                    /// value from a raw long byte count, so it is the entry to use
                                    /// when no UtilityFileSize__Internal exists yet.
                                    /// </summary>
                                    internal Func_FileSize FileSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FileSize>(fileSizePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The byte count comes back unconverted as a long. The
                                    /// kilobyte, megabyte and gigabyte getters below return double
                                    /// instead.
                                    /// </summary>
                                    internal Func_Get_Bytes Get_Bytes
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Bytes>(get_BytesPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Reading and writing gigabytes use two separate slots. This
                                    /// getter returns the double-valued reader, and Set_Gigabytes
                                    /// below returns the writer.
                                    /// </summary>
                                    internal Func_Get_Gigabytes Get_Gigabytes
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Gigabytes>(get_GigabytesPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The property itself is read-only and only hands out the
                                    /// setter delegate. The value changes only when that delegate
                                    /// is invoked with a handle and a double.
                                    /// </summary>
                                    internal Func_Set_Gigabytes Set_Gigabytes
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Set_Gigabytes>(set_GigabytesPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Kilobytes and megabytes are returned as double, so
                                    /// fractional sizes are representable, unlike the long returned
                                    /// by Get_Bytes.
                                    /// </summary>
                                    internal Func_Get_Kilobytes Get_Kilobytes
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Kilobytes>(get_KilobytesPtr);
                                        }
                                    }
                                    
                                    internal Func_Get_Megabytes Get_Megabytes
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Megabytes>(get_MegabytesPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Copy takes an existing handle plus a byte count and returns
                                    /// a UtilityFileSize__Internal. The result is a return value,
                                    /// not a change made through thiz.
                                    /// </summary>
                                    internal Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property from hiding the
                                    /// struct's inherited Equals. KotlinHashCode and KotlinToString
                                    /// avoid GetHashCode and ToString the same way.
                                    /// </summary>
                                    internal Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The unit comes back as a raw IntPtr, not a string, so no
                                    /// marshaler conversion or release happens. The caller decides
                                    /// how to read and dispose of it.
                                    /// </summary>
                                    internal Func_GetReadableUnit GetReadableUnit
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetReadableUnit>(getReadableUnitPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The hash is a 32-bit int computed natively from the handle.
                                    /// It bears no relation to the struct's own GetHashCode.
                                    /// </summary>
                                    internal Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Like GetReadableUnit, this returns an unconverted pointer.
                                    /// Reading it as text is left to the caller.
                                    /// </summary>
                                    internal Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The native side returns a one-byte boolean. Without U1 the
                                    /// default bool marshaling reads a four-byte value, so stray
                                    /// upper bytes could turn false into true. The other operand is
                                    /// typed as KotlinAny__Internal, so any handle can be compared,
                                    /// not only another file size.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(UtilityFileSize__Internal thiz, KotlinAny__Internal other);
                                    
                                    /// <summary>
                                    /// Constructor-like entry: a byte count goes in and a new
                                    /// UtilityFileSize__Internal handle comes out. No thiz is
                                    /// needed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityFileSize__Internal Func_FileSize(long bytes);
                                    
                                    /// <summary>
                                    /// The second argument is a byte count. Copy(x, 2048) is
                                    /// expected to yield a separate handle carrying 2048 bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityFileSize__Internal Func_Copy(UtilityFileSize__Internal thiz, long bytes);
                                    
                                    /// <summary>
                                    /// Every instance delegate here uses Cdecl, so the native
                                    /// export must use the same convention or the stack is left
                                    /// unbalanced on platforms where conventions differ.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(UtilityFileSize__Internal thiz);
                                    
                                    /// <summary>
                                    /// Declared as IntPtr so the marshaler neither copies nor frees
                                    /// the returned memory.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_GetReadableUnit(UtilityFileSize__Internal thiz);
                                    
                                    /// <summary>
                                    /// The long return is 64 bits wide, so sizes beyond 2 GB pass
                                    /// through without truncation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate long Func_Get_Bytes(UtilityFileSize__Internal thiz);
                                    
                                    /// <summary>
                                    /// A double return needs no MarshalAs, because it has one
                                    /// native representation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Get_Gigabytes(UtilityFileSize__Internal thiz);
                                    
                                    /// <summary>
                                    /// The parameter named set carries the new gigabyte value. The
                                    /// void return means the change is visible only by reading the
                                    /// handle again.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Set_Gigabytes(UtilityFileSize__Internal thiz, double set);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Get_Kilobytes(UtilityFileSize__Internal thiz);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Get_Megabytes(UtilityFileSize__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same raw-pointer contract as Func_GetReadableUnit.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(UtilityFileSize__Internal thiz);
                                    
                                    /// <summary>
                                    /// Takes no arguments and returns an IntPtr. The same shape
                                    /// recurs in every table below.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                
                                /// <summary>
                                /// Sequential layout keeps typePtr at offset 0 and decompressPtr
                                /// one pointer-size after it. The struct's layout therefore matches
                                /// only a native table with exactly these two slots in this order.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct GzipProviderVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of this table. Every vtable in this set starts with a
                                    /// type slot.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1. Moving or removing either field shifts the other and
                                    /// sends calls to the wrong native function.
                                    /// </summary>
                                    private IntPtr decompressPtr;
                                    
                                    /// <summary>
                                    /// Resolves slot 0 into a no-argument delegate returning a raw
                                    /// type pointer.
                                    /// </summary>
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Resolves slot 1. The delegate needs the provider handle and
                                    /// the input byte array handle on every call.
                                    /// </summary>
                                    internal Func_Decompress Decompress
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Decompress>(decompressPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Input and output are both KotlinByteArray__Internal handles,
                                    /// so the data is passed by handle and never copied into a
                                    /// managed byte[] here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinByteArray__Internal Func_Decompress(UtilityGzipProvider__Internal thiz, KotlinByteArray__Internal input);
                                    
                                    /// <summary>
                                    /// Each vtable declares its own Func_Type. The identically
                                    /// shaped delegates in different structs are distinct types and
                                    /// cannot be assigned to one another.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                
                                /// <summary>
                                /// Unlike GzipProviderVTable, this table has a constructor slot
                                /// between type and decompress. Its decompress entry therefore sits
                                /// at slot 2, not slot 1, and the two structs cannot be read from
                                /// each other's memory.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct WindowsGzipProviderVTable
                                {
                                    /// <summary>
                                    /// Slot 0, the type query, as in every table here.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1. Its delegate creates a
                                    /// UtilityWindowsGzipProvider__Internal without needing any
                                    /// existing handle.
                                    /// </summary>
                                    private IntPtr windowsGzipProviderPtr;
                                    
                                    /// <summary>
                                    /// Slot 2. Its offset depends on the constructor slot staying
                                    /// in place above it.
                                    /// </summary>
                                    private IntPtr decompressPtr;
                                    
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns the no-argument factory. Invoking it is the way to
                                    /// obtain the thiz that Decompress needs.
                                    /// </summary>
                                    internal Func_WindowsGzipProvider WindowsGzipProvider
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WindowsGzipProvider>(windowsGzipProviderPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Resolves slot 2 into the Windows-specific decompress
                                    /// delegate.
                                    /// </summary>
                                    internal Func_Decompress Decompress
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Decompress>(decompressPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Same shape as GzipProviderVTable.Func_Decompress, except
                                    /// that thiz is typed as UtilityWindowsGzipProvider__Internal,
                                    /// so handles from the two providers are not interchangeable at
                                    /// compile time.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinByteArray__Internal Func_Decompress(UtilityWindowsGzipProvider__Internal thiz, KotlinByteArray__Internal input);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    
                                    /// <summary>
                                    /// Parameterless factory. The returned handle is the value to
                                    /// pass as thiz to Decompress.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsGzipProvider__Internal Func_WindowsGzipProvider();
                                }
                                
                                /// <summary>
                                /// Three slots in order: type, constructor, value. The constructor
                                /// wraps a FeatureflagsDordeTorProjectFeatureFlag__Internal, and
                                /// value evaluates the wrapped flag against a store handle.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct WindowsProjectFeatureFlagVTable
                                {
                                    private IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1, the constructor that wraps an existing flag handle.
                                    /// </summary>
                                    private IntPtr windowsProjectFeatureFlagPtr;
                                    
                                    /// <summary>
                                    /// Slot 2, the evaluator. It needs both the wrapper handle and
                                    /// a store handle on each call.
                                    /// </summary>
                                    private IntPtr valuePtr;
                                    
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns the constructor delegate. Its argument must be the
                                    /// FeatureflagsDordeTorProjectFeatureFlag__Internal type, not
                                    /// the Utility wrapper.
                                    /// </summary>
                                    internal Func_WindowsProjectFeatureFlag WindowsProjectFeatureFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WindowsProjectFeatureFlag>(windowsProjectFeatureFlagPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns the evaluator. Its result depends on the store
                                    /// passed in, so one wrapper can be checked against different
                                    /// stores.
                                    /// </summary>
                                    internal Func_Value Value
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Value>(valuePtr);
                                        }
                                    }
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    
                                    /// <summary>
                                    /// Turns a flag handle into a
                                    /// UtilityWindowsProjectFeatureFlag__Internal wrapper, which is
                                    /// then passed as thiz to Func_Value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsProjectFeatureFlag__Internal Func_WindowsProjectFeatureFlag(FeatureflagsDordeTorProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// One-byte boolean return, for the same reason as Func_Equals.
                                    /// The store argument is a
                                    /// FeatureflagsProjectFeatureFlagsStore__Internal handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Value(UtilityWindowsProjectFeatureFlag__Internal thiz, FeatureflagsProjectFeatureFlagsStore__Internal store);
                                }
                                
                                /// <summary>
                                /// Eight slots in order: type, constructor, two boolean lookups, a
                                /// number lookup, remove, set and a string lookup. Each getter
                                /// below reads the matching private slot.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct WindowsProjectFeatureFlagStoreMockVTable
                                {
                                    private IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1, a parameterless factory returning the store handle
                                    /// that all the other entries take as thiz.
                                    /// </summary>
                                    private IntPtr windowsProjectFeatureFlagStoreMockPtr;
                                    
                                    /// <summary>
                                    /// Slot 2, boolean lookup keyed by a
                                    /// FeatureflagsProjectFeatureFlag__Internal handle.
                                    /// </summary>
                                    private IntPtr booleanValueForProjectFlagPtr;
                                    
                                    /// <summary>
                                    /// Slot 3, boolean lookup keyed by two UTF-8 strings instead of
                                    /// a flag handle.
                                    /// </summary>
                                    private IntPtr booleanValueForProjectFlagStringPtr;
                                    
                                    /// <summary>
                                    /// Slot 4, numeric lookup returning a double.
                                    /// </summary>
                                    private IntPtr numberValueForProjectFlagPtr;
                                    
                                    /// <summary>
                                    /// Slot 5. Removal and setting, in slot 6, take the Utility
                                    /// wrapper type rather than the Featureflags flag type that the
                                    /// lookups use.
                                    /// </summary>
                                    private IntPtr removeBoolFlagPtr;
                                    
                                    private IntPtr setBoolFlagPtr;
                                    
                                    /// <summary>
                                    /// Slot 7, last in the table. Its lookup returns a raw pointer.
                                    /// </summary>
                                    private IntPtr stringValueForProjectFlagPtr;
                                    
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    internal Func_WindowsProjectFeatureFlagStoreMock WindowsProjectFeatureFlagStoreMock
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WindowsProjectFeatureFlagStoreMock>(windowsProjectFeatureFlagStoreMockPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The lookup by handle. The string-keyed variant below reaches
                                    /// a boolean from names instead.
                                    /// </summary>
                                    internal Func_BooleanValueForProjectFlag BooleanValueForProjectFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForProjectFlag>(booleanValueForProjectFlagPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Use this one when only the flag and project names are known
                                    /// as text.
                                    /// </summary>
                                    internal Func_BooleanValueForProjectFlagString BooleanValueForProjectFlagString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_BooleanValueForProjectFlagString>(booleanValueForProjectFlagStringPtr);
                                        }
                                    }
                                    
                                    internal Func_NumberValueForProjectFlag NumberValueForProjectFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_NumberValueForProjectFlag>(numberValueForProjectFlagPtr);
                                        }
                                    }
                                    
                                    internal Func_RemoveBoolFlag RemoveBoolFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RemoveBoolFlag>(removeBoolFlagPtr);
                                        }
                                    }
                                    
                                    internal Func_SetBoolFlag SetBoolFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SetBoolFlag>(setBoolFlagPtr);
                                        }
                                    }
                                    
                                    internal Func_StringValueForProjectFlag StringValueForProjectFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_StringValueForProjectFlag>(stringValueForProjectFlagPtr);
                                        }
                                    }
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsProjectFeatureFlagStoreMock__Internal Func_WindowsProjectFeatureFlagStoreMock();
                                    
                                    /// <summary>
                                    /// U1 keeps the one-byte boolean return from being read as four
                                    /// bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForProjectFlag(UtilityWindowsProjectFeatureFlagStoreMock__Internal thiz, FeatureflagsProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// LPUTF8Str has the marshaler pass each string as a
                                    /// null-terminated UTF-8 copy that lasts only for the call.
                                    /// Non-ASCII names are therefore sent as UTF-8 bytes, not
                                    /// UTF-16.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_BooleanValueForProjectFlagString(UtilityWindowsProjectFeatureFlagStoreMock__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string flagName, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectName);
                                    
                                    /// <summary>
                                    /// Numeric flags come back as double, so integer settings
                                    /// arrive as whole-valued doubles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_NumberValueForProjectFlag(UtilityWindowsProjectFeatureFlagStoreMock__Internal thiz, FeatureflagsProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// The flag argument is the wrapper produced by
                                    /// WindowsProjectFeatureFlagVTable's constructor, not a raw
                                    /// Featureflags flag.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RemoveBoolFlag(UtilityWindowsProjectFeatureFlagStoreMock__Internal thiz, UtilityWindowsProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// Takes only the wrapper and no value. The return is void, so
                                    /// the outcome shows only through a later lookup.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_SetBoolFlag(UtilityWindowsProjectFeatureFlagStoreMock__Internal thiz, UtilityWindowsProjectFeatureFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// The string value is returned as a raw IntPtr and left for
                                    /// the caller to read.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_StringValueForProjectFlag(UtilityWindowsProjectFeatureFlagStoreMock__Internal thiz, FeatureflagsProjectFeatureFlag__Internal flag);
                                }
                                
                                /// <summary>
                                /// Mirrors WindowsProjectFeatureFlagVTable slot for slot: type,
                                /// constructor, value. Only the flag type and the value's return
                                /// type, a double here, differ.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct WindowsProjectFeatureNumberFlagVTable
                                {
                                    private IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1, a constructor that wraps a
                                    /// FeatureflagsDordeTorProjectFeatureNumberFlag__Internal.
                                    /// </summary>
                                    private IntPtr windowsProjectFeatureNumberFlagPtr;
                                    
                                    /// <summary>
                                    /// Slot 2, the numeric evaluator taking a wrapper and a store.
                                    /// </summary>
                                    private IntPtr valuePtr;
                                    
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns the constructor. Its argument must be the
                                    /// number-flag type, not the boolean flag type.
                                    /// </summary>
                                    internal Func_WindowsProjectFeatureNumberFlag WindowsProjectFeatureNumberFlag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WindowsProjectFeatureNumberFlag>(windowsProjectFeatureNumberFlagPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns the evaluator, whose result varies with the store
                                    /// supplied.
                                    /// </summary>
                                    internal Func_Value Value
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Value>(valuePtr);
                                        }
                                    }
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    
                                    /// <summary>
                                    /// Produces the
                                    /// UtilityWindowsProjectFeatureNumberFlag__Internal handle that
                                    /// Func_Value expects as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityWindowsProjectFeatureNumberFlag__Internal Func_WindowsProjectFeatureNumberFlag(FeatureflagsDordeTorProjectFeatureNumberFlag__Internal flag);
                                    
                                    /// <summary>
                                    /// A double return needs no MarshalAs, unlike the boolean
                                    /// Func_Value in WindowsProjectFeatureFlagVTable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate double Func_Value(UtilityWindowsProjectFeatureNumberFlag__Internal thiz, FeatureflagsProjectFeatureFlagsStore__Internal store);
                                }
                                
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct WindowsProjectFeatureStringFlagVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of the string-flag table.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// Slot 1. It stays declared even with no getter beside it,
                                    /// because removing it would shift valuePtr to the wrong
                                    /// offset.
                                    /// </summary>
                                    private IntPtr windowsProjectFeatureStringFlagPtr;
                                    
                                    /// <summary>
                                    /// Slot 2, the third pointer-size field.
                                    /// </summary>
                                    private IntPtr valuePtr;
                                    
                                    /// <summary>
                                    /// Resolves slot 0 the same way as the type getters in every
                                    /// other table here.
                                    /// </summary>
                                    internal Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
