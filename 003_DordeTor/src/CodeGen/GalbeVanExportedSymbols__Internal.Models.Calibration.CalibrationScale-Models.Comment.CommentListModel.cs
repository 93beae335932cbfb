/*
 * Gives managed code typed access to native function-pointer tables for calibration and comment
 * model types. Each table is a sequential struct whose pointer-sized fields follow the native
 * table's order, and smaller single-pointer structs are embedded inline. A property reads one
 * stored pointer and wraps it with Marshal.GetDelegateForFunctionPointer in a Cdecl delegate, and
 * invoking that delegate calls the native function. A field's offset is the total size of the
 * fields declared before it, so field order and field types must match the native layout exactly.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace CodeGen
{
    using ObjCNativeUInt = System.Int64;
    using size_t = System.Int64;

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
                                internal partial struct CalibrationNamespace
                                {
                                    internal partial struct CalibrationScaleVTable
                                    {
                                        internal partial struct OneEighthInchNamespace
                                        {
                                            /// <summary>
                                            /// Wraps this entry's getPtr as a Func_Get delegate;
                                            /// invoking the result calls the native getter and
                                            /// returns the calibration scale value struct by value.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // Marshal.GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException for IntPtr.Zero, so the
                                                    // native table must already be filled in before this
                                                    // property is read.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The calling convention must match the native export;
                                            /// on 32-bit x86 a Cdecl/StdCall mismatch leaves the
                                            /// stack unbalanced after each call, while on 64-bit
                                            /// targets the attribute has little practical effect.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Holds exactly one IntPtr, so wherever this struct is
                                        /// embedded it takes one pointer slot, which is 8 bytes in
                                        /// a 64-bit process and 4 bytes in a 32-bit one.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ThreeThirtysecondInchNamespace
                                        {
                                            /// <summary>
                                            /// Kept private so callers can reach the native
                                            /// function only through the typed Get property, never
                                            /// as a raw pointer.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Builds a delegate on each read, so a caller that
                                            /// invokes it repeatedly can keep the returned delegate
                                            /// rather than reading the property every time.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The return type is the marshaled value struct, so
                                            /// the native function must return a struct with the
                                            /// same layout by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Has the same single-slot shape as its sibling entries;
                                        /// adding a field here would shift the offset of every
                                        /// table field that follows it.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OnceSixteenthInchNamespace
                                        {
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Converts the stored pointer at the moment of the
                                            /// read, so it reflects whatever value the native table
                                            /// holds at that point.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Is another single-pointer entry whose delegate returns
                                        /// the calibration scale value type.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneThirtysecondInchNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Is declared separately per entry because each nested
                                            /// struct gets its own nested delegate type, even
                                            /// though the signatures are identical.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Takes the scale value as the explicit receiver `thiz`
                                        /// and returns a raw native pointer; returning IntPtr
                                        /// rather than string keeps the marshaler from taking
                                        /// ownership of the buffer and leaves conversion to the
                                        /// caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_DisplayText(ModelsCalibrationCalibrationScale__Internal thiz);

                                        /// <summary>
                                        /// Has the same receiver-and-pointer shape as the display
                                        /// text getter but reaches a different native function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_RationalText(ModelsCalibrationCalibrationScale__Internal thiz);

                                        /// <summary>
                                        /// Returns another marshaled value struct instead of a
                                        /// pointer, so the native side must return that struct by
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystem__Internal Func_Get_UnitSystem(ModelsCalibrationCalibrationScale__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and yields an opaque native pointer;
                                        /// the struct treats that pointer purely as data and never
                                        /// dereferences it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Has eight pointer slots in all: three direct function
                                    /// pointers followed by five embedded single-pointer entries.
                                    /// On 64-bit the offsets are 0, 8 and 16 for the pointers, then
                                    /// 24, 32, 40, 48 and 56 for one through one_Sixteenth, for a
                                    /// total of 64 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct FractionalPrecisionVTable
                                    {
                                        /// <summary>
                                        /// The first slot sits at offset 0; moving it would shift
                                        /// every later field and misread all of them.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Sits at offset 8 on 64-bit and must stay second to match
                                        /// the native table.
                                        /// </summary>
                                        private IntPtr get_DisplayTextPtr;
                                        private IntPtr get_RationalTextPtr;
                                        /// <summary>
                                        /// Is embedded by value, not referenced, so its pointer
                                        /// occupies the slot right after get_RationalTextPtr.
                                        /// </summary>
                                        public OneNamespace one;
                                        public OneHalfNamespace one_Half;
                                        public OneFourthNamespace one_Fourth;
                                        public OneEighthNamespace one_Eighth;
                                        /// <summary>
                                        /// Is the last slot, at offset 56 on 64-bit, which makes
                                        /// the table 64 bytes long.
                                        /// </summary>
                                        public OneSixteenthNamespace one_Sixteenth;
                                        /// <summary>
                                        /// Returns a new delegate over typePtr; an exception is
                                        /// thrown if that slot is zero.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Calling the returned delegate requires a
                                        /// FractionalPrecision value, which is passed by value as
                                        /// the receiver.
                                        /// </summary>
                                        public Func_Get_DisplayText Get_DisplayText
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayText>(get_DisplayTextPtr);
                                            }
                                        }

                                        public Func_Get_RationalText Get_RationalText
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_RationalText>(get_RationalTextPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Shares its name with PrecisionVTable.OneNamespace, but
                                        /// the two are distinct nested types whose Func_Get return
                                        /// types differ, so one cannot stand in for the other.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the fractional precision value struct,
                                            /// unlike the calibration scale entries, which return
                                            /// calibration scale values.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationFractionalPrecision__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneHalfNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationFractionalPrecision__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneFourthNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationFractionalPrecision__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneEighthNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationFractionalPrecision__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Is the last embedded entry of this table, and its single
                                        /// pointer ends the 64-byte layout on 64-bit.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneSixteenthNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationFractionalPrecision__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Is the receiver-taking getter for fractional precision
                                        /// values; the returned pointer is not converted here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_DisplayText(ModelsCalibrationFractionalPrecision__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_RationalText(ModelsCalibrationFractionalPrecision__Internal thiz);

                                        /// <summary>
                                        /// Is the same shape as the other tables' Func_Type
                                        /// delegate but is a separate nested type, so delegates
                                        /// cannot be passed between tables without conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Has seven pointer slots: typePtr, two text getters, then
                                    /// one, tenth, hundredth and thousandth. On 64-bit the entries
                                    /// start at 24, 32, 40 and 48, giving 56 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct PrecisionVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr get_DisplayTextPtr;
                                        private IntPtr get_RationalTextPtr;
                                        /// <summary>
                                        /// Begins the embedded entries at offset 24 on 64-bit,
                                        /// right after the three direct function pointers.
                                        /// </summary>
                                        public OneNamespace one;
                                        public TenthNamespace tenth;
                                        public HundredthNamespace hundredth;
                                        /// <summary>
                                        /// Is the final slot, at offset 48 on 64-bit.
                                        /// </summary>
                                        public ThousandthNamespace thousandth;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public Func_Get_DisplayText Get_DisplayText
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayText>(get_DisplayTextPtr);
                                            }
                                        }

                                        public Func_Get_RationalText Get_RationalText
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_RationalText>(get_RationalTextPtr);
                                            }
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct OneNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the Precision value struct; this is what
                                            /// separates it from the like-named entry in
                                            /// FractionalPrecisionVTable.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationPrecision__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct TenthNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationPrecision__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct HundredthNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationPrecision__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ThousandthNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsCalibrationPrecision__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Expects a Precision value as the receiver; passing a
                                        /// value of another type would need a different delegate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_DisplayText(ModelsCalibrationPrecision__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_RationalText(ModelsCalibrationPrecision__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct CommentNamespace
                                {
                                    /// <summary>
                                    /// Orders the four embedded tables to match the native layout.
                                    /// CommentDraftModelVTable holds six pointers, so
                                    /// commentListModel begins at byte 48 on 64-bit.
                                    /// </summary>
                                    public CommentDraftModelVTable commentDraftModel;
                                    /// <summary>
                                    /// Its offset depends on the full size of commentDraftModel, so
                                    /// changing that table's fields moves this one and every table
                                    /// after it.
                                    /// </summary>
                                    public CommentListModelVTable commentListModel;
                                    public CommentSendingStatusVTable commentSendingStatus;
                                    public CommentTypeVTable commentType;
                                    /// <summary>
                                    /// Has six slots: the type pointer, a factory function, and
                                    /// four getters whose slots run in alphabetical order by
                                    /// property name.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CommentDraftModelVTable
                                    {
                                        /// <summary>
                                        /// Occupies offset 0 of this table and therefore also
                                        /// offset 0 of the enclosing comment namespace.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Points to the native function that builds a draft from
                                        /// its parts, exposed through the CommentDraftModel
                                        /// property.
                                        /// </summary>
                                        private IntPtr commentDraftModelPtr;
                                        /// <summary>
                                        /// The getter slots follow alphabetical order rather than
                                        /// the factory's parameter order, so neither order should
                                        /// be rearranged to match the other.
                                        /// </summary>
                                        private IntPtr get_DestinationTypePtr;
                                        private IntPtr get_DestinationUidPtr;
                                        private IntPtr get_RichTextPtr;
                                        private IntPtr get_TextPtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps commentDraftModelPtr; invoking the delegate
                                        /// marshals the three strings and the type value, then
                                        /// returns the new draft struct.
                                        /// </summary>
                                        public Func_CommentDraftModel CommentDraftModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CommentDraftModel>(commentDraftModelPtr);
                                            }
                                        }

                                        public Func_Get_DestinationType Get_DestinationType
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DestinationType>(get_DestinationTypePtr);
                                            }
                                        }

                                        public Func_Get_DestinationUid Get_DestinationUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DestinationUid>(get_DestinationUidPtr);
                                            }
                                        }

                                        public Func_Get_RichText Get_RichText
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_RichText>(get_RichTextPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Is the last property of this table and reads the slot at
                                        /// offset 40 on 64-bit.
                                        /// </summary>
                                        public Func_Get_Text Get_Text
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Text>(get_TextPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Marshals each string as a null-terminated UTF-8 buffer
                                        /// that lasts only for the call. The parameter order text,
                                        /// richText, destinationType, destinationUid must match the
                                        /// native signature, which differs from the alphabetical
                                        /// order of the getter slots.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCommentCommentDraftModel__Internal Func_CommentDraftModel([MarshalAs(UnmanagedType.LPUTF8Str)] string text, [MarshalAs(UnmanagedType.LPUTF8Str)] string richText, ModelsCommentCommentType__Internal destinationType, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid);

                                        /// <summary>
                                        /// Returns the comment type value struct by value rather
                                        /// than a pointer, unlike the other three getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsCommentCommentType__Internal Func_Get_DestinationType(ModelsCommentCommentDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a raw pointer for the destination identifier;
                                        /// reading it as a string is up to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_DestinationUid(ModelsCommentCommentDraftModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_RichText(ModelsCommentCommentDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the plain text pointer; the rich text has its
                                        /// own getter and slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Text(ModelsCommentCommentDraftModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CommentListModelVTable
                                    {
                                        /// <summary>
                                        /// Declares twelve pointer slots here, which take 96 bytes
                                        /// on 64-bit. The get_* slots run alphabetically from
                                        /// CreatedAt to UserCreatedAt, after the type and factory
                                        /// pointers.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr commentListModelPtr;
                                        /// <summary>
                                        /// Sits at offset 16 on 64-bit, after typePtr and
                                        /// commentListModelPtr.
                                        /// </summary>
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByPtr;
                                        private IntPtr get_DestinationUidPtr;
                                        private IntPtr get_ProjectUidPtr;
                                        private IntPtr get_RichTextPtr;
                                        /// <summary>
                                        /// Holds the getter for sending status, which is a separate
                                        /// table in the enclosing namespace.
                                        /// </summary>
                                        private IntPtr get_SendingStatusPtr;
                                        private IntPtr get_TextPtr;
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// Is the last slot declared here, at offset 88 on 64-bit.
                                        /// </summary>
                                        private IntPtr get_UserCreatedAtPtr;
                                        /// <summary>
                                        /// Like every other accessor, it throws
                                        /// ArgumentNullException when its slot is zero.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the factory pointer as a Func_CommentListModel
                                        /// delegate, which calls the native function that builds a
                                        /// comment list model.
                                        /// </summary>
                                        public Func_CommentListModel CommentListModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CommentListModel>(commentListModelPtr);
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
