/*
 * Lays out tables of native function pointers for a group of submittal model types and turns each
 * stored pointer into a callable managed delegate when it is read. The tables are structs, so the
 * runtime lays them out sequentially: each private nint field's position is its slot in the table,
 * and each nested one-pointer struct such as uid or none adds one slot inline. Each public
 * readonly property passes one slot to Marshal.GetDelegateForFunctionPointer, using a Cdecl
 * delegate type declared next to it. Managed strings go out as UTF-8. No code here writes the
 * pointers, so a table must already hold valid addresses before any property is read.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;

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
                                    internal partial struct GGSubmittalResponseModelFieldVTable
                                    {
                                        /// <summary>
                                        /// Signature of the parameterless type slot; the native
                                        /// result comes back as a raw nint that is not converted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        internal partial struct KeyNamespace
                                        {
                                            /// <summary>
                                            /// Cdecl signature for the key accessor: it takes no
                                            /// instance argument and returns a
                                            /// ModelsSubmittalGGSubmittalResponseModelField__Internal
                                            /// by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalResponseModelField__Internal Func_Get();
                                            /// <summary>
                                            /// Converts the pointer again on every read, since no
                                            /// delegate is cached. A zero pointer makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Has the same shape as the key entry. Its only instance
                                        /// field is getPtr, so embedding it in a table adds exactly
                                        /// one pointer-sized slot.
                                        /// </summary>
                                        internal struct ValueNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalResponseModelField__Internal Func_Get();
                                            /// <summary>
                                            /// The only field, so the struct is one pointer wide: 8
                                            /// bytes in a 64-bit process and 4 in a 32-bit one.
                                            /// </summary>
                                            private nint getPtr;
                                            /// <summary>
                                            /// The readonly modifier lets this getter run on a
                                            /// readonly field or an in parameter without the
                                            /// compiler taking a defensive copy of the struct.
                                            /// </summary>
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Pointer table for the roles model, in this order: a type
                                    /// slot, a builder slot, three getters, three slots with no
                                    /// wrapper, then copy, equality, hash and text. Counting with
                                    /// 8-byte pointers, typePtr is at offset 0, get_ValuePtr at 32,
                                    /// copyPtr at 64 and toStringPtr at 88, for 12 slots and 96
                                    /// bytes. Inserting or moving a field shifts every later slot,
                                    /// so each later property would read the wrong address.
                                    /// </summary>
                                    internal struct GGSubmittalRolesModelVTable
                                    {
                                        /// <summary>
                                        /// Takes the current instance plus a full uid, key and
                                        /// value, and returns another instance handle. The
                                        /// marshaler passes each string as a null-terminated UTF-8
                                        /// buffer that lasts only for the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalRolesModel__Internal Func_Copy(ModelsSubmittalGGSubmittalRolesModel__Internal thiz, GGSubmittalRolesUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                        /// <summary>
                                        /// U1 reads the native result as one byte, where zero is
                                        /// false and any other value is true, instead of the
                                        /// default four-byte BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalRolesModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Has no thiz argument, unlike Copy: it returns a roles
                                        /// model handle built only from uid, key and value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalRolesModel__Internal Func_GGSubmittalRolesModel(GGSubmittalRolesUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                        /// <summary>
                                        /// Returns the key as a raw native pointer, not a managed
                                        /// string, so the caller must interpret that address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Key(ModelsSubmittalGGSubmittalRolesModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the uid as its __Internal struct, copied by
                                        /// value, not as a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalRolesUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalRolesModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Value(ModelsSubmittalGGSubmittalRolesModel__Internal thiz);
                                        /// <summary>
                                        /// The native hash comes back as a plain 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalRolesModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalGGSubmittalRolesModel__Internal thiz);
                                        /// <summary>
                                        /// Declared separately from the response field table's
                                        /// Func_Type, so this delegate type belongs to this table
                                        /// alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Slot 0. Type therefore reads the first pointer of the
                                        /// table.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Wraps slot 0. Nothing in this struct calls the result,
                                        /// so what the returned nint means is up to the caller.
                                        /// </summary>
                                        public readonly Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 1, at offset 8 with 8-byte pointers.
                                        /// </summary>
                                        private nint gGSubmittalRolesModelPtr;
                                        /// <summary>
                                        /// The value-taking builder: pass uid, key and value to get
                                        /// a new handle, with no existing instance needed.
                                        /// </summary>
                                        public readonly Func_GGSubmittalRolesModel GGSubmittalRolesModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalRolesModel>(this.gGSubmittalRolesModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 2, at offset 16.
                                        /// </summary>
                                        private nint get_KeyPtr;
                                        public readonly Func_Get_Key Get_Key
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(this.get_KeyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 3, at offset 24.
                                        /// </summary>
                                        private nint get_UidPtr;
                                        public readonly Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 4, at offset 32, directly after the uid getter.
                                        /// </summary>
                                        private nint get_ValuePtr;
                                        public readonly Func_Get_Value Get_Value
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(this.get_ValuePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// These three slots, at offsets 40, 48 and 56 with 8-byte
                                        /// pointers, have no wrapper here. They still have to stay
                                        /// so that copyPtr is at 64.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        /// <summary>
                                        /// Slot 8, the first slot after the three unwrapped ones.
                                        /// </summary>
                                        private nint copyPtr;
                                        public readonly Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 9, at offset 72.
                                        /// </summary>
                                        private nint equalsPtr;
                                        /// <summary>
                                        /// The Kotlin prefix keeps it apart from the Equals every
                                        /// struct inherits from ValueType. It compares the native
                                        /// instance with a KotlinAny__Internal handle and has no
                                        /// part in .NET equality or dictionary lookups.
                                        /// </summary>
                                        public readonly Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 10, at offset 80.
                                        /// </summary>
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// Like KotlinEquals, it is kept apart from
                                        /// ValueType.GetHashCode, so .NET hashing of this struct
                                        /// never reaches the native function.
                                        /// </summary>
                                        public readonly Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 11 and the last one, at offset 88. The roles table
                                        /// ends here, at 96 bytes.
                                        /// </summary>
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// The nint from the native text function is returned as it
                                        /// is. Turning it into a managed string is left to the
                                        /// caller.
                                        /// </summary>
                                        public readonly Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Table for the roles model field entries: typePtr, then one
                                    /// embedded single-slot struct each for uid, key and value, in
                                    /// that order. The nested type declarations between the fields
                                    /// add no storage, so with 8-byte pointers the four slots are
                                    /// at 0, 8, 16 and 24.
                                    /// </summary>
                                    internal struct GGSubmittalRolesModelFieldVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Slot 0, before the three embedded entries.
                                        /// </summary>
                                        private nint typePtr;
                                        public readonly Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 1. Its field declaration comes before the matching
                                        /// type declaration, but only the field's order affects
                                        /// layout.
                                        /// </summary>
                                        public UidNamespace uid;
                                        internal struct UidNamespace
                                        {
                                            /// <summary>
                                            /// The uid, key and value entries all return the same
                                            /// ModelsSubmittalGGSubmittalRolesModelField__Internal
                                            /// type, so only the slot that is invoked decides which
                                            /// entry comes back.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalRolesModelField__Internal Func_Get();
                                            private nint getPtr;
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 2, at offset 16.
                                        /// </summary>
                                        public KeyNamespace key;
                                        internal struct KeyNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalRolesModelField__Internal Func_Get();
                                            private nint getPtr;
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 3, at offset 24, and the last slot in this table.
                                        /// </summary>
                                        public ValueNamespace value;
                                        internal struct ValueNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalRolesModelField__Internal Func_Get();
                                            private nint getPtr;
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Table for the section model, with ten slots: type, builder,
                                    /// items getter, section-name getter, two unwrapped slots,
                                    /// copy, equals, hash and toString. With 8-byte pointers
                                    /// copyPtr is at 48 and toStringPtr at 72, for 80 bytes in all.
                                    /// </summary>
                                    internal struct GGSubmittalSectionModelVTable
                                    {
                                        /// <summary>
                                        /// Takes the current instance, a section name sent as a
                                        /// temporary UTF-8 buffer and an items list handle, and
                                        /// returns a section model handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSectionModel__Internal Func_Copy(ModelsSubmittalGGSubmittalSectionModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string sectionName, KotlinCollectionsList__Internal items);
                                        /// <summary>
                                        /// Reads the native result as a single byte, in the same
                                        /// way as the roles table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalSectionModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Builds a section model from a name and a list handle
                                        /// alone. It has no thiz argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSectionModel__Internal Func_GGSubmittalSectionModel([MarshalAs(UnmanagedType.LPUTF8Str)] string sectionName, KotlinCollectionsList__Internal items);
                                        /// <summary>
                                        /// Returns items as a KotlinCollectionsList__Internal
                                        /// handle by value, while Get_SectionName below returns a
                                        /// raw nint.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Items(ModelsSubmittalGGSubmittalSectionModel__Internal thiz);
                                        /// <summary>
                                        /// The section name comes back as an address, so the caller
                                        /// has to read the text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_SectionName(ModelsSubmittalGGSubmittalSectionModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalSectionModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalGGSubmittalSectionModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Slot 0 of the section table.
                                        /// </summary>
                                        private nint typePtr;
                                        public readonly Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 1, at offset 8.
                                        /// </summary>
                                        private nint gGSubmittalSectionModelPtr;
                                        public readonly Func_GGSubmittalSectionModel GGSubmittalSectionModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalSectionModel>(this.gGSubmittalSectionModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 2. Items comes before the section name here, even
                                        /// though the builder takes the name first, so slot order
                                        /// cannot be taken from the parameter order.
                                        /// </summary>
                                        private nint get_ItemsPtr;
                                        public readonly Func_Get_Items Get_Items
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Items>(this.get_ItemsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 3, at offset 24.
                                        /// </summary>
                                        private nint get_SectionNamePtr;
                                        public readonly Func_Get_SectionName Get_SectionName
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SectionName>(this.get_SectionNamePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Two slots at offsets 32 and 40 with no wrappers. They
                                        /// keep copyPtr at 48.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        /// <summary>
                                        /// Slot 6, at offset 48.
                                        /// </summary>
                                        private nint copyPtr;
                                        public readonly Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 7, at offset 56.
                                        /// </summary>
                                        private nint equalsPtr;
                                        public readonly Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 8, at offset 64.
                                        /// </summary>
                                        private nint hashCodePtr;
                                        public readonly Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 9, at offset 72, the last one in the section table.
                                        /// </summary>
                                        private nint toStringPtr;
                                        public readonly Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Table for the section type, laid out as typePtr followed by
                                    /// one embedded slot each for none, spec_Identifier and
                                    /// package_Identifier, at 8, 16 and 24 with 8-byte pointers.
                                    /// Every Get takes no argument and returns a
                                    /// ModelsSubmittalGGSubmittalSectionType__Internal, so the
                                    /// three values differ only by which slot is read.
                                    /// </summary>
                                    internal struct GGSubmittalSectionTypeVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Slot 0, before the three value slots.
                                        /// </summary>
                                        private nint typePtr;
                                        public readonly Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 1 holds the none value's accessor.
                                        /// </summary>
                                        public NoneNamespace none;
                                        internal struct NoneNamespace
                                        {
                                            /// <summary>
                                            /// No parameters, so each call only fetches the value.
                                            /// This struct passes no instance or state to it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalSectionType__Internal Func_Get();
                                            private nint getPtr;
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 2, at offset 16.
                                        /// </summary>
                                        public SpecIdentifierNamespace spec_Identifier;
                                        internal struct SpecIdentifierNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalSectionType__Internal Func_Get();
                                            private nint getPtr;
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Slot 3, at offset 24, the last slot of the section type
                                        /// table.
                                        /// </summary>
                                        public PackageIdentifierNamespace package_Identifier;
                                        internal struct PackageIdentifierNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalSectionType__Internal Func_Get();
                                            private nint getPtr;
                                            public readonly Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }
                                    }

                                    internal partial struct GGSubmittalSpecModelVTable
                                    {
                                        /// <summary>
                                        /// Twenty slots with no wrappers in this struct. With
                                        /// 8-byte pointers, typePtr is at 0, the builder slot at 8,
                                        /// the seven getters at 16 through 64, the component slots
                                        /// at 72 through 120, and copy, equals, hash and toString
                                        /// at 128, 136, 144 and 152, for 160 bytes. A wrapper
                                        /// written for any slot has to read the field at that exact
                                        /// position.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint gGSubmittalSpecModelPtr;
                                        /// <summary>
                                        /// The seven getter slots follow one after another, from
                                        /// get_CreatedAtPtr at 16 to get_UpdatedByPtr at 64.
                                        /// </summary>
                                        private nint get_CreatedAtPtr;
                                        private nint get_CreatedByPtr;
                                        private nint get_IdentifierPtr;
                                        private nint get_TitlePtr;
                                        private nint get_UidPtr;
                                        private nint get_UpdatedAtPtr;
                                        private nint get_UpdatedByPtr;
                                        /// <summary>
                                        /// component1 through component7 fill slots 9 to 15. They
                                        /// stay in place so that copyPtr is at 128.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        /// <summary>
                                        /// Slot 16, directly after component7.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// Slot 19, the last of the twenty, at offset 152.
                                        /// </summary>
                                        private nint toStringPtr;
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
