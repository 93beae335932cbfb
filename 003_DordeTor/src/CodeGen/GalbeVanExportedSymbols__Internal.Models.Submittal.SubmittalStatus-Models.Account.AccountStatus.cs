#pragma warning disable 1591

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
                                    internal partial struct SubmittalStatusVTable
                                    {
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Wraps typePtr as a Func_Type delegate; the nint it
                                            /// returns is handed back as is and not interpreted
                                            /// here.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                // Marshal.GetDelegateForFunctionPointer builds a
                                                // fresh delegate on every get, so a caller that
                                                // invokes it in a loop can keep the returned
                                                // delegate. A zero pointer in the slot makes the
                                                // getter throw instead of returning a delegate.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            }

                                            /// <summary>
                                            /// Yields the companion handle that Serializer needs as
                                            /// its thiz argument, so Instance is called before
                                            /// Serializer.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                            }

                                            /// <summary>
                                            /// Wraps serializerPtr; invoking the delegate needs a
                                            /// companion handle, normally the one returned by
                                            /// Instance.
                                            /// </summary>
                                            public Func_Serializer Serializer
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalStatusCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Takes the companion handle as thiz and returns a
                                            /// KSerializer handle; it has no other arguments.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSubmittalSubmittalStatusCompanion__Internal thiz);

                                            /// <summary>
                                            /// Same no-argument shape as the outer Func_Type, but
                                            /// it is a separate nested type, so the two delegates
                                            /// cannot be assigned to each other.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Returns a SubmittalStatus handle built from thiz plus
                                        /// all four property values. The strings go out as UTF-8
                                        /// and isPublished as a single byte, and the arguments must
                                        /// keep the order review, bucket, isPublished,
                                        /// reviewResponse.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatus__Internal Func_Copy(ModelsSubmittalSubmittalStatus__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string review, ModelsSubmittalSubmittalReviewResponseBucket__Internal bucket, [MarshalAs(UnmanagedType.U1)] bool isPublished, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewResponse);

                                        /// <summary>
                                        ///  Returns true if this object is equal to the other object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalStatus__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Get accessor for the 'bucket' property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalReviewResponseBucket__Internal Func_Get_Bucket(ModelsSubmittalSubmittalStatus__Internal thiz);

                                        /// <summary>
                                        /// Get accessor for the 'is_published' property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsPublished(ModelsSubmittalSubmittalStatus__Internal thiz);

                                        /// <summary>
                                        /// Get accessor for the 'review' property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Review(ModelsSubmittalSubmittalStatus__Internal thiz);

                                        /// <summary>
                                        /// Get accessor for the 'review_response' property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ReviewResponse(ModelsSubmittalSubmittalStatus__Internal thiz);

                                        /// <summary>
                                        ///  Returns a hash code value for the object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSubmittalStatus__Internal thiz);

                                        /// <summary>
                                        /// Differs from Func_SubmittalStatus_ by the leading int
                                        /// seen1 and the trailing constructor-marker handle; the
                                        /// four property values sit between them in the same order
                                        /// as in Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatus__Internal Func_SubmittalStatus(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string review, ModelsSubmittalSubmittalReviewResponseBucket__Internal bucket, [MarshalAs(UnmanagedType.U1)] bool isPublished, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewResponse, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Builds a SubmittalStatus handle from only the four
                                        /// property values. Two string parameters flank the bucket
                                        /// and flag, so swapping review and reviewResponse still
                                        /// compiles but passes the wrong values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatus__Internal Func_SubmittalStatus_([MarshalAs(UnmanagedType.LPUTF8Str)] string review, ModelsSubmittalSubmittalReviewResponseBucket__Internal bucket, [MarshalAs(UnmanagedType.U1)] bool isPublished, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewResponse);

                                        /// <summary>
                                        ///  Returns a string representation of the object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalSubmittalStatus__Internal thiz);

                                        /// <summary>
                                        /// Returns the type as a raw nint, like every other
                                        /// Func_Type here; nothing in this struct reads that value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Holds three pointer slots in the order typePtr, instancePtr,
                                    /// getFilterStatusItemsPtr. On a 64-bit process they sit at
                                    /// byte offsets 0, 8 and 16, so reordering these fields would
                                    /// make each property call the wrong native function.
                                    /// </summary>
                                    internal struct SubmittalStatusUtilVTable
                                    {
                                        private nint typePtr;
                                        private nint instancePtr;
                                        /// <summary>
                                        /// The last slot. Func_GetFilterStatusItems needs a util
                                        /// handle as thiz, which Instance supplies.
                                        /// </summary>
                                        private nint getFilterStatusItemsPtr;

                                        /// <summary>
                                        /// Each of the three properties follows the same pattern:
                                        /// read one private slot, return a delegate over it.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        public Func_Instance Instance
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        }

                                        public Func_GetFilterStatusItems GetFilterStatusItems
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_GetFilterStatusItems>(getFilterStatusItemsPtr); }
                                        }

                                        /// <summary>
                                        /// Takes the util handle, a list handle of responses and a
                                        /// SubmittalPackageStatusStrings handle, and returns
                                        /// another list handle; no managed collection is created on
                                        /// this side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_GetFilterStatusItems(ModelsSubmittalSubmittalStatusUtil__Internal thiz, KotlinCollectionsList__Internal responses, ModelsSubmittalSubmittalPackageStatusStrings__Internal submittalPackageStatusStrings);

                                        /// <summary>
                                        /// Takes no arguments, so it can be called first to get the
                                        /// handle that GetFilterStatusItems expects.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalStatusUtil__Internal Func_Instance();

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Holds one typePtr slot followed by five embedded single-slot
                                    /// structs, six pointers in all. On a 64-bit process
                                    /// number.getPtr is at offset 8 and status.getPtr at offset 40.
                                    /// </summary>
                                    internal struct SubmittalsSortTypeVTable
                                    {
                                        private nint typePtr;
                                        /// <summary>
                                        /// An embedded struct, not a reference, so its getPtr
                                        /// occupies the next slot directly after typePtr. The
                                        /// public field order number, name, spec, last_Activity,
                                        /// status fixes each entry's slot.
                                        /// </summary>
                                        public NumberNamespace number;
                                        public NameNamespace name;
                                        public SpecNamespace spec;
                                        public LastActivityNamespace last_Activity;
                                        public StatusNamespace status;

                                        /// <summary>
                                        /// The only property on this struct itself; the five
                                        /// entries are reached through their fields, for example
                                        /// number.Get.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        /// <summary>
                                        /// Wraps the single getPtr slot of one entry. Name, Spec,
                                        /// LastActivity and Status below repeat this shape exactly.
                                        /// </summary>
                                        internal struct NumberNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            /// <summary>
                                            /// Takes no arguments and returns a SortType handle.
                                            /// Each of the five entries declares its own Func_Get,
                                            /// so the delegates are distinct types even though
                                            /// their signatures match.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalsSortType__Internal Func_Get();
                                        }

                                        internal struct NameNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalsSortType__Internal Func_Get();
                                        }

                                        internal struct SpecNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalsSortType__Internal Func_Get();
                                        }

                                        internal struct LastActivityNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The last of the five entries; its slot closes the table
                                        /// after typePtr and the four entries before it.
                                        /// </summary>
                                        internal struct StatusNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalsSortType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Returns the raw type nint behind typePtr; like the entry
                                        /// getters it takes no handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Declared directly on the namespace struct, not inside a
                                    /// VTable. It maps a SubmittalPackageStatus handle passed as
                                    /// thiz to a ReviewResponseBucket handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalReviewResponseBucket__Internal Func_ToBucket(ModelsSubmittalSubmittalPackageStatus__Internal thiz);

                                    /// <summary>
                                    /// Returns the display text as a raw nint; a caller turns it
                                    /// into a managed string itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToDisplayString(ModelsSubmittalSubmittalPackageStatus__Internal thiz);
                                }

                                internal partial struct AccountNamespace
                                {
                                    /// <summary>
                                    /// The field order puts the accountModel table before the
                                    /// accountStatus table, so accountStatus starts right after all
                                    /// of AccountModelVTable's slots.
                                    /// </summary>
                                    public AccountModelVTable accountModel;
                                    public AccountStatusVTable accountStatus;

                                    /// <summary>
                                    /// Has fourteen pointer slots. On a 64-bit process that is 112
                                    /// bytes, and copyPtr, the eleventh slot, sits at offset 80.
                                    /// Every later property depends on the slots before it staying
                                    /// in place.
                                    /// </summary>
                                    internal struct AccountModelVTable
                                    {
                                        private nint typePtr;
                                        private nint accountModelPtr;
                                        private nint get_CompanyNamePtr;
                                        private nint get_DisplayNamePtr;
                                        private nint get_StatusPtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// component1 to component4 have no properties, but they
                                        /// still take four slots. Removing them would move copyPtr,
                                        /// equalsPtr, hashCodePtr and toStringPtr onto the wrong
                                        /// native entries.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        /// <summary>
                                        /// Wraps the constructor slot; its delegate needs no
                                        /// existing handle, unlike the getters that follow.
                                        /// </summary>
                                        public Func_AccountModel AccountModel
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_AccountModel>(accountModelPtr); }
                                        }

                                        public Func_Get_CompanyName Get_CompanyName
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyName>(get_CompanyNamePtr); }
                                        }

                                        public Func_Get_DisplayName Get_DisplayName
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayName>(get_DisplayNamePtr); }
                                        }

                                        /// <summary>
                                        /// Get_Status returns an AccountStatus handle rather than a
                                        /// managed enum, so its value is compared or passed through
                                        /// via the status tables.
                                        /// </summary>
                                        public Func_Get_Status Get_Status
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr); }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                        }

                                        public Func_Copy Copy
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                        }

                                        /// <summary>
                                        /// Exposed as KotlinEquals; calling Equals on the struct
                                        /// runs the managed ValueType.Equals instead of this native
                                        /// function.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                        }

                                        /// <summary>
                                        /// Likewise, GetHashCode on the struct is the managed one;
                                        /// this property reaches the native hash.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                        }

                                        /// <summary>
                                        /// Returns a delegate whose result is a raw nint string
                                        /// pointer, not a managed string.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                        }

                                        /// <summary>
                                        /// Argument order is uid, displayName, companyName, status,
                                        /// while the getter slots list company name before display
                                        /// name. Both strings are UTF-8 parameters, so swapping
                                        /// them compiles but stores the wrong names.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAccountAccountModel__Internal Func_AccountModel(AccountUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName, ModelsAccountAccountStatus__Internal status);

                                        /// <summary>
                                        /// Same arguments as Func_AccountModel with thiz in front;
                                        /// it returns an AccountModel handle built from thiz and
                                        /// the four values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAccountAccountModel__Internal Func_Copy(ModelsAccountAccountModel__Internal thiz, AccountUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string displayName, [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName, ModelsAccountAccountStatus__Internal status);

                                        /// <summary>
                                        /// The result is marshalled as a single byte, not the
                                        /// default four-byte Win32 BOOL, to match the native return
                                        /// size.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAccountAccountModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Like Func_Get_DisplayName and Func_ToString, this
                                        /// returns a raw nint, so the managed side performs any
                                        /// string conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CompanyName(ModelsAccountAccountModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_DisplayName(ModelsAccountAccountModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAccountAccountStatus__Internal Func_Get_Status(ModelsAccountAccountModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the AccountUid handle passed into the
                                        /// constructor as uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AccountUid__Internal Func_Get_Uid(ModelsAccountAccountModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAccountAccountModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsAccountAccountModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct AccountStatusVTable
                                    {
                                        /// <summary>
                                        /// typePtr comes first, followed by five embedded entry
                                        /// structs and then the embedded serializer and companion
                                        /// tables. The offset of serializer and companion therefore
                                        /// depends on the size of every entry struct before them.
                                        /// </summary>
                                        private nint typePtr;
                                        public ActiveNamespace active;
                                        public InactiveNamespace inactive;
                                        public DisabledNamespace disabled;
                                        public DeletedNamespace deleted;
                                        public UnknownNamespace unknown;
                                        /// <summary>
                                        /// Placed after all five entries; any slot added to an
                                        /// entry struct moves serializer and companion.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Same pattern as the other Type properties: wraps typePtr
                                        /// on each read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        internal partial struct ActiveNamespace
                                        {
                                            /// <summary>
                                            /// The single slot of the active entry, read the same
                                            /// way as the sort-type entries' getPtr.
                                            /// </summary>
                                            private nint getPtr;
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

#pragma warning restore 1591
}
