/*
 * Lays out, in managed memory, tables of native function pointers for license-related model types
 * so that managed code can call native functions through them. Each table is a struct whose fields
 * are raw pointers in a fixed order. Nested tables are embedded by value, so one outer struct
 * covers one contiguous block of pointers. Read-only properties turn a stored pointer into a typed
 * Cdecl delegate each time they are read. Entries that take a thiz parameter expect the handle
 * returned by the matching Instance entry, so a caller fetches the instance first and then passes
 * it on.
 */
namespace CodeGen {
    using global::System;
    using global::System.Runtime.InteropServices;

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
                            internal partial struct LicenseNamespace
                            {
                                 // Type: com.dordetor.galbevan.models.license.LicenseProductType.$
                                internal partial struct LicenseProductTypeVTable
                                {
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Returns the companion handle, which has exactly the type
                                        /// that Func_Serializer takes as its thiz argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseProductTypeCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// A bare native function pointer carries no receiver, so
                                        /// the companion handle is passed explicitly as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsLicenseLicenseProductTypeCompanion__Internal thiz);

                                        /// <summary>
                                        /// Nested delegate types take no space in the struct; only
                                        /// the IntPtr fields count toward its layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// The property converts serializerPtr into a delegate on
                                        /// every read. If the slot holds IntPtr.Zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException rather than returning null, so an
                                        /// unfilled slot fails when it is read, not when it is
                                        /// called.
                                        /// </summary>
                                        internal Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }

                                    /// <summary>
                                    /// This shares a name with the companion's Func_Type without
                                    /// clashing, because each nested delegate type is scoped to its
                                    /// own struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                 // Type: com.dordetor.galbevan.models.license.LicenseStatus.$
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct LicenseStatusVTable
                                {
                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.Active
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ActiveNamespace
                                    {
                                        /// <summary>
                                        /// Each status entry is a struct with a single pointer, so
                                        /// it takes exactly one pointer-sized slot inside the outer
                                        /// table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        /// <summary>
                                        /// The field is private so that only the Get property reads
                                        /// it. Its position in the struct, not its name, ties it to
                                        /// the native slot.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Get builds a new delegate on each access, so a caller
                                        /// invoking it repeatedly can keep the returned delegate
                                        /// and reuse it.
                                        /// </summary>
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.Expiring
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ExpiringNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        /// <summary>
                                        /// No code in this struct assigns the pointer, and a
                                        /// default-constructed struct leaves it at IntPtr.Zero, so
                                        /// reading Get before the table is populated throws.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.Expired
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ExpiredNamespace
                                    {
                                        /// <summary>
                                        /// The Func_Get signature is the same for every status
                                        /// entry; only the slot that the pointer occupies decides
                                        /// which status comes back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.GracePeriod
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GracePeriodNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.ExportControl
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ExportControlNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.Missing
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct MissingNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.ExceededLimit
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ExceededLimitNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseStatus.Unknown
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct UnknownNamespace
                                    {
                                        /// <summary>
                                        /// Unknown is an ordinary slot like the others. As the last
                                        /// status entry it sits directly before the serializer
                                        /// table, so its position fixes where serializer begins.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                    /// <summary>
                                    /// The six pointer fields come in the order type, instance,
                                    /// get_Descriptor, childSerializers, deserialize, serialize.
                                    /// That field order, not the order of the delegate declarations
                                    /// above, defines the native offsets. On a 64-bit process the
                                    /// struct is 6 × 8 = 48 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Takes the serializer handle as thiz and returns an array
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsLicenseLicenseStatusSerializer__Internal thiz);

                                        /// <summary>
                                        /// Reads one status value from the decoder handle. The thiz
                                        /// argument must be the handle that Instance returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Deserialize(ModelsLicenseLicenseStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Returns a descriptor handle for the status type. Like
                                        /// every entry that takes thiz, it needs the Instance
                                        /// result passed in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsLicenseLicenseStatusSerializer__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments, so it is the entry to call before
                                        /// any of the entries that need a serializer handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatusSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// Writes value through the encoder. It is the only entry
                                        /// in this table whose result is void.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(ModelsLicenseLicenseStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsLicenseLicenseStatus__Internal value);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// This is the first slot of the serializer table. In
                                        /// LicenseStatusVTable it follows typePtr and the eight
                                        /// status slots, at offset 9 × 8 = 72 bytes on a 64-bit
                                        /// process.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Call Instance first: its result is the thiz argument for
                                        /// Get_Descriptor, ChildSerializers, Deserialize and
                                        /// Serialize.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        private IntPtr get_DescriptorPtr;
                                        /// <summary>
                                        /// The property name keeps the underscore of the field, so
                                        /// the accessor and its slot can be matched by name.
                                        /// </summary>
                                        internal Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                        private IntPtr childSerializersPtr;
                                        internal Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                        /// <summary>
                                        /// Deserialize and Serialize sit in adjacent slots.
                                        /// Swapping these two field lines would make each property
                                        /// call the other's native function with a mismatched
                                        /// signature.
                                        /// </summary>
                                        private IntPtr deserializePtr;
                                        internal Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                        private IntPtr serializePtr;
                                        internal Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }

                                    /// <summary>
                                    /// Holds three pointers in the order type, instance,
                                    /// serializer. It is the last member of LicenseStatusVTable, so
                                    /// it starts at (1 + 8 + 6) × 8 = 120 bytes, and the whole
                                    /// table spans 18 pointers, or 144 bytes, on a 64-bit process.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatusCompanion__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsLicenseLicenseStatusCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Starts at offset 0 within this struct. Its position
                                        /// relative to the outer table follows only from where
                                        /// companion is declared there.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Returns the companion handle that Serializer expects as
                                        /// thiz. It is a different handle type from the one
                                        /// SerializerVTable.Instance returns.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Returns a general serializer handle rather than the
                                        /// status-specific serializer handle that SerializerVTable
                                        /// works with.
                                        /// </summary>
                                        private IntPtr serializerPtr;
                                        internal Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Declared first, so the outer type entry lies at offset 0.
                                    /// The nested tables follow inline rather than as pointers to
                                    /// separate tables.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// These fields are public so callers can reach a status entry
                                    /// directly, for example table.active.Get() to obtain the
                                    /// Active status handle.
                                    /// </summary>
                                    public ActiveNamespace active;
                                    public ExpiringNamespace expiring;
                                    public ExpiredNamespace expired;
                                    public GracePeriodNamespace grace_Period;
                                    public ExportControlNamespace export_Control;
                                    public MissingNamespace missing;
                                    public ExceededLimitNamespace exceeded_Limit;
                                    public UnknownNamespace unknown;
                                    /// <summary>
                                    /// Embedded by value: its six pointers are part of this
                                    /// struct's block, not a reference to a table stored elsewhere.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// Placed last, after the serializer block. Moving it earlier
                                    /// would shift serializer and break every serializer accessor.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// Reads the slot at the start of the table. Like every
                                    /// accessor here, it throws if that slot was never filled.
                                    /// </summary>
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }

                                 // Type: com.dordetor.galbevan.models.license.LicenseType.$
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct LicenseTypeVTable
                                {
                                     // Type: com.dordetor.galbevan.models.license.LicenseType.None
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct NoneNamespace
                                    {
                                        /// <summary>
                                        /// Each license type constant is fetched by a no-argument
                                        /// call that returns a type handle, the same pattern as the
                                        /// status entries above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseType__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseType.Temp
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct TempNamespace
                                    {
                                        /// <summary>
                                        /// This is the second of five type slots, after none. Slot
                                        /// order, not the struct name, selects the native function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseType__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseType.Trial
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct TrialNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseType__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseType.Paid
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct PaidNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseType__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                     // Type: com.dordetor.galbevan.models.license.LicenseType.Unknown
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct UnknownNamespace
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseType__Internal Func_Get();

                                        private IntPtr getPtr;
                                        internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Uses the same slot order as the status serializer table:
                                        /// type, instance, get_Descriptor, childSerializers,
                                        /// deserialize, serialize. The two blocks therefore share a
                                        /// 48-byte layout on a 64-bit process.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        private IntPtr instancePtr;
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Each of these slots holds its place in the layout.
                                        /// Removing or reordering one would shift companion and
                                        /// every later field, so the properties would read the
                                        /// wrong native functions.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
                                    }

                                    /// <summary>
                                    /// Sits at offset 0 and is followed by the five type slots, so
                                    /// serializer starts at 6 × 8 = 48 bytes and companion at 12 ×
                                    /// 8 = 96 bytes on a 64-bit process.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Public, so callers reach a constant directly, for example
                                    /// table.paid.Get() for the Paid type handle.
                                    /// </summary>
                                    public NoneNamespace none;
                                    public TempNamespace temp;
                                    public TrialNamespace trial;
                                    public PaidNamespace paid;
                                    public UnknownNamespace unknown;
                                    /// <summary>
                                    /// Embedded by value between the type slots and companion. Its
                                    /// size decides where companion begins.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// The last member of the table. Its fields are appended after
                                    /// the serializer block in the order they are declared in its
                                    /// struct.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    /// <summary>
                                    /// A new delegate is built on each read, so a caller that calls
                                    /// Type often can keep the returned delegate.
                                    /// </summary>
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
