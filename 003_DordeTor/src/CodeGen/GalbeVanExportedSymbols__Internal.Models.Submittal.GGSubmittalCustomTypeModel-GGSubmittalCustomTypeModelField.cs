/*
 * Describes two native function-pointer tables, one for a submittal custom-type model and one for
 * its field descriptors, and gives typed access to their entries. Each property turns a stored
 * nint into a Cdecl delegate with Marshal.GetDelegateForFunctionPointer, so callers read a
 * property and invoke the result in one step. The delegate signatures fix how arguments cross the
 * boundary: strings go out as null-terminated UTF-8, booleans as one byte, and text comes back as
 * raw nint values. The field table nests one single-pointer struct per model property, in the same
 * order that the copy and construct signatures take their arguments.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
                                    internal partial struct GGSubmittalCustomTypeModelVTable {
                                        /// <summary>
                                        /// Wraps get_PlatformIdPtr on each read. A zero pointer
                                        /// makes GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException rather than return null, so the
                                        /// table must be filled before any getter is used.
                                        /// </summary>
                                        public Func_Get_PlatformId Get_PlatformId {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_PlatformId>(get_PlatformIdPtr); }
                                        }
                                        /// <summary>
                                        /// The uid comes back as a
                                        /// GGSubmittalCustomTypeUid__Internal value, not as a
                                        /// string pointer like the text getters.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                        }
                                        /// <summary>
                                        /// Returns a DatetimeAbsoluteDateTime__Internal, the same
                                        /// type that Func_Copy and the construct delegate take for
                                        /// createdAt and updatedAt.
                                        /// </summary>
                                        public Func_Get_UpdatedAt Get_UpdatedAt {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr); }
                                        }
                                        /// <summary>
                                        /// Like Get_PlatformId and Get_Value, this getter yields a
                                        /// bare nint, and the caller has to turn it into a managed
                                        /// string.
                                        /// </summary>
                                        public Func_Get_UpdatedBy Get_UpdatedBy {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr); }
                                        }
                                        public Func_Get_Value Get_Value {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr); }
                                        }
                                        /// <summary>
                                        /// The signature requires the current instance plus a value
                                        /// for every one of the eight properties, so a caller
                                        /// changing only one property still passes the other seven.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                        }
                                        /// <summary>
                                        /// A property named Equals would hide the Equals method
                                        /// inherited from object; the Kotlin prefix here and on
                                        /// KotlinHashCode and KotlinToString avoids clashing with
                                        /// the members every .NET type has.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                        }
                                        public Func_HashCode KotlinHashCode {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                        }
                                        public Func_ToString KotlinToString {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                        }

                                        /// <summary>
                                        /// Strings are marshaled as null-terminated UTF-8 and
                                        /// isActive as a single byte (0 or 1) for a Cdecl call. A
                                        /// null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalCustomTypeModel__Internal Func_Copy(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz, GGSubmittalCustomTypeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, [MarshalAs(UnmanagedType.LPUTF8Str)] string platformId, [MarshalAs(UnmanagedType.U1)] bool isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);
                                        /// <summary>
                                        /// other is typed as KotlinAny__Internal, so any object
                                        /// handle can be passed, not only another custom-type
                                        /// model. The one-byte return is read back as a bool.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Takes the same eight parameters as Func_Copy in the same
                                        /// order, but with no thiz, and returns a model handle from
                                        /// those values alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalCustomTypeModel__Internal Func_GGSubmittalCustomTypeModel(GGSubmittalCustomTypeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, [MarshalAs(UnmanagedType.LPUTF8Str)] string platformId, [MarshalAs(UnmanagedType.U1)] bool isActive, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        /// <summary>
                                        /// The text-valued getters (created-by, platform id,
                                        /// updated-by, value) return nint rather than a marshaled
                                        /// string, so the native pointer reaches managed code as-is
                                        /// and must be decoded by the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CreatedBy(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        /// <summary>
                                        /// The U1 return attribute reads a single byte as the bool,
                                        /// matching how isActive is passed in to Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsActive(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_PlatformId(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalCustomTypeUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UpdatedBy(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Value(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit int computed on the native side for the
                                        /// given instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalGGSubmittalCustomTypeModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no instance and returns a raw nint, unlike the
                                        /// other entries that all receive thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Holds one type pointer followed by eight nested structs that
                                    /// each wrap a single pointer, so under the default sequential
                                    /// layout it is nine pointer-sized slots in declaration order.
                                    /// Reordering the fields changes which slot each accessor
                                    /// reads.
                                    /// </summary>
                                    internal struct GGSubmittalCustomTypeModelFieldVTable {
                                        /// <summary>
                                        /// Only typePtr is private at this level. The per-field
                                        /// structs are public, so a caller writes table.uid.Get()
                                        /// to reach a field's accessor.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// The eight nested fields run uid, value, platform id,
                                        /// is-active, created-by, created-at, updated-at,
                                        /// updated-by, the same order as the parameters of
                                        /// Func_Copy and Func_GGSubmittalCustomTypeModel.
                                        /// </summary>
                                        public UidNamespace uid;
                                        public ValueNamespace value;
                                        public PlatformIdNamespace platform_Id;
                                        public IsActiveNamespace is_Active;
                                        public CreatedByNamespace created_By;
                                        public CreatedAtNamespace created_At;
                                        public UpdatedAtNamespace updated_At;
                                        public UpdatedByNamespace updated_By;

                                        public Func_Type Type {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        /// <summary>
                                        /// Each of the eight nested structs has the same shape: a
                                        /// private getPtr and a Get property that wraps it. Only
                                        /// the struct name tells them apart, so a new model
                                        /// property needs another struct of this shape and a field
                                        /// at the matching slot.
                                        /// </summary>
                                        internal struct UidNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            /// <summary>
                                            /// Takes no instance argument, unlike the model getters
                                            /// that need thiz, and returns a
                                            /// ModelsSubmittalGGSubmittalCustomTypeModelField__Internal
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        internal struct ValueNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        internal struct PlatformIdNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// The is-active accessor returns the same field-handle
                                        /// type as the text-valued ones. The bool type appears only
                                        /// in Func_Get_IsActive and in the copy and construct
                                        /// signatures.
                                        /// </summary>
                                        internal struct IsActiveNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        internal struct CreatedByNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// The created-at and updated-at accessors also return
                                        /// field handles, not DatetimeAbsoluteDateTime__Internal
                                        /// values.
                                        /// </summary>
                                        internal struct CreatedAtNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        internal struct UpdatedAtNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// updated_By is the eighth and last nested slot, matching
                                        /// updatedBy as the final parameter of Func_Copy.
                                        /// </summary>
                                        internal struct UpdatedByNamespace {
                                            private nint getPtr;
                                            public Func_Get Get {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomTypeModelField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// This Func_Type is nested in the field table, so it is a
                                        /// different delegate type from the model table's Func_Type
                                        /// even though the signature is identical. An instance of
                                        /// one cannot be assigned to the other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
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
