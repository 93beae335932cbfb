/*
 * Maps tables of unmanaged function pointers for four binary-download models onto managed structs,
 * so that each slot can be called as a typed Cdecl delegate. Each struct has sequential layout, so
 * a field's place in the declaration fixes its offset in the table. The structs read correctly
 * only while the field order, the field count and the pointer size match the unmanaged table. Two
 * tables hold one getter for each enum-like entry, each wrapped in a nested struct with one field.
 * The other two hold a type accessor, a factory that takes the field values, field getters, copy,
 * equality, hash code and string conversion. Every property converts its stored pointer into a new
 * delegate on each read; nothing is cached, and the structs share nothing but the handle types
 * passed through them.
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
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    /// <summary>
                                    /// Table for the disabled-option type: typePtr comes first,
                                    /// then seven entry structs of one pointer each, in declaration
                                    /// order. In a 64-bit process the offsets are 0 for typePtr, 8
                                    /// for sheets_Current, 16 for sheets_Not_Current, and so on up
                                    /// to 56 for models_Viewable_Data. Inserting, removing or
                                    /// reordering any field moves every later slot, and its getter
                                    /// then calls the wrong function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct BinaryDownloadDisabledOptionTypeVTable {
                                        /// <summary>
                                        /// Only the Type property reads this slot, but its place as
                                        /// the first field is what puts the first entry getter in
                                        /// the second slot.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Each nested struct wraps exactly one IntPtr, and C#
                                        /// structs default to sequential layout, so embedding one
                                        /// takes exactly one pointer slot with no padding. Its
                                        /// Func_Get is a separate delegate type from the
                                        /// identically shaped ones in the sibling structs, so the
                                        /// two cannot be assigned to each other.
                                        /// </summary>
                                        internal struct SheetsCurrentNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Each read converts getPtr into a delegate; invoking
                                            /// it calls the entry's Cdecl getter with no arguments
                                            /// and returns the handle for this entry. If getPtr is
                                            /// zero, Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// This is a public field of a value type, so reading
                                        /// vtable.sheets_Current copies the one pointer it holds.
                                        /// The copy still points at the same function.
                                        /// </summary>
                                        public SheetsCurrentNamespace sheets_Current;
                                        /// <summary>
                                        /// Same shape as the entry above; only its slot position
                                        /// decides which getter it reaches.
                                        /// </summary>
                                        internal struct SheetsNotCurrentNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        public SheetsNotCurrentNamespace sheets_Not_Current;
                                        internal struct DocumentsNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Offset 24 on 64-bit and 12 on 32-bit, since every slot
                                        /// before it is one pointer wide.
                                        /// </summary>
                                        public DocumentsNamespace documents;
                                        internal struct PhotosNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        public PhotosNamespace photos;
                                        internal struct SnapshotsNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        public SnapshotsNamespace snapshots;
                                        internal struct DocumentsViewableDataNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Offset 48 on 64-bit; models_Viewable_Data follows it as
                                        /// the last slot, at 56.
                                        /// </summary>
                                        public DocumentsViewableDataNamespace documents_Viewable_Data;
                                        internal struct ModelsViewableDataNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadDisabledOptionType__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        public ModelsViewableDataNamespace models_Viewable_Data;
                                        /// <summary>
                                        /// Delegate types and properties take no space in a struct,
                                        /// so declaring the Type accessor after the entry fields
                                        /// still leaves it reading typePtr at offset 0.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// The converted function takes no arguments and returns a
                                        /// raw IntPtr, which this code passes on without reading.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct BinaryDownloadPriorityVTable {
                                        private IntPtr typePtr;
                                        internal struct CurrentSetNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadPriority__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        public CurrentSetNamespace current_Set;
                                        internal struct DefaultNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadPriority__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// The @ prefix is C# syntax that lets the keyword default
                                        /// serve as a field name; the field is named default.
                                        /// </summary>
                                        public DefaultNamespace @default;
                                        internal struct FailedNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsBinaryDataBinaryDownloadPriority__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        public FailedNamespace failed;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        public Func_Type Type {
                                            get {
                                                // This conversion is separate from the one in the
                                                // disabled-option table, because each struct
                                                // declares its own Func_Type delegate type.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Progress table for a value with three Int32 fields. On
                                    /// 64-bit the slots run typePtr 0, factory 8, completed 16,
                                    /// failed 24, total 32, the three component slots 40 to 56,
                                    /// copy 64, equals 72, hash code 80 and string conversion 88.
                                    /// On 32-bit every offset halves.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct BinaryDownloadProgressVTable {
                                        private IntPtr typePtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The factory slot. The delegate passes completed, failed
                                        /// and total as 32-bit integers by position and returns a
                                        /// new handle. Swapping two of the arguments still
                                        /// compiles, because all three are Int32, so callers must
                                        /// keep that order themselves.
                                        /// </summary>
                                        private IntPtr binaryDownloadProgressPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadProgress__Internal Func_BinaryDownloadProgress(Int32 completed, Int32 failed, Int32 total);
                                        public Func_BinaryDownloadProgress BinaryDownloadProgress {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_BinaryDownloadProgress>(binaryDownloadProgressPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Each of the three getters takes a handle as thiz and
                                        /// returns one Int32; they are called the same way and
                                        /// differ only in the slot they read.
                                        /// </summary>
                                        private IntPtr get_CompletedPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_Get_Completed(ModelsBinaryDataBinaryDownloadProgress__Internal thiz);
                                        public Func_Get_Completed Get_Completed {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Completed>(get_CompletedPtr);
                                            }
                                        }
                                        private IntPtr get_FailedPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_Get_Failed(ModelsBinaryDataBinaryDownloadProgress__Internal thiz);
                                        public Func_Get_Failed Get_Failed {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Failed>(get_FailedPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Offset 32 on 64-bit; the unread component slots follow
                                        /// it directly.
                                        /// </summary>
                                        private IntPtr get_TotalPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_Get_Total(ModelsBinaryDataBinaryDownloadProgress__Internal thiz);
                                        public Func_Get_Total Get_Total {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Total>(get_TotalPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// These three slots have no property and are never read
                                        /// here; they hold copyPtr and every later slot at the
                                        /// right offsets. Without them, Copy would read the slot at
                                        /// offset 40, the first of them, instead of the one at 64.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        /// <summary>
                                        /// Copy takes the existing handle and then all three
                                        /// values, in the factory's positional order completed,
                                        /// failed, total, and returns a handle. Every value must be
                                        /// supplied, even one that is not meant to change.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadProgress__Internal Func_Copy(ModelsBinaryDataBinaryDownloadProgress__Internal thiz, Int32 completed, Int32 failed, Int32 total);
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        private IntPtr equalsPtr;
                                        /// <summary>
                                        /// The bool result is marshalled as one byte
                                        /// (UnmanagedType.U1), so zero reads as false and any other
                                        /// value as true. Without this attribute the marshaller
                                        /// would read bool as a four-byte value.
                                        /// </summary>
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Equals(ModelsBinaryDataBinaryDownloadProgress__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property from clashing with
                                        /// the Equals, GetHashCode and ToString that every struct
                                        /// inherits from object; KotlinHashCode and KotlinToString
                                        /// follow the same rule. The second parameter is typed
                                        /// KotlinAny__Internal, so the signature accepts any handle
                                        /// wrapped as that type, not only progress handles.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the hash code as a plain Int32 from the
                                        /// unmanaged function; nothing on the managed side combines
                                        /// or adjusts it.
                                        /// </summary>
                                        private IntPtr hashCodePtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ModelsBinaryDataBinaryDownloadProgress__Internal thiz);
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The converted function returns a raw IntPtr, not a
                                        /// managed string. The marshaller neither converts nor
                                        /// frees it, so reading and releasing that memory is left
                                        /// to the caller.
                                        /// </summary>
                                        private IntPtr toStringPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsBinaryDataBinaryDownloadProgress__Internal thiz);
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct BinaryDownloadStatsVTable {
                                        /// <summary>
                                        /// Stats table, laid out sequentially like the others:
                                        /// typePtr 0, factory 8, stats getter 16, total getter 24,
                                        /// two component slots 32 and 40, copy 48, equals 56, hash
                                        /// code 64 and string conversion 72 on 64-bit. Unlike the
                                        /// progress table, the map getter comes before the total
                                        /// getter. This slot order differs from the factory's
                                        /// (total, stats) parameter order, and the fields must
                                        /// follow the slot order, not the parameter order.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Factory slot: it takes the total as Int32 and the map as
                                        /// a KotlinCollectionsMap__Internal handle, in that order,
                                        /// and returns a new stats handle.
                                        /// </summary>
                                        private IntPtr binaryDownloadStatsPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadStats__Internal Func_BinaryDownloadStats(Int32 total, KotlinCollectionsMap__Internal stats);
                                        public Func_BinaryDownloadStats BinaryDownloadStats {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_BinaryDownloadStats>(binaryDownloadStatsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Sits in the slot right after the factory and ahead of
                                        /// get_TotalPtr. Swapping these two fields would make
                                        /// Get_Stats call the total getter and Get_Total call the
                                        /// map getter.
                                        /// </summary>
                                        private IntPtr get_StatsPtr;
                                        public Func_Get_Stats Get_Stats {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Stats>(get_StatsPtr);
                                            }
                                        }
                                        private IntPtr get_TotalPtr;
                                        public Func_Get_Total Get_Total {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Total>(get_TotalPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Two unread component slots keep copyPtr at offset 48 on
                                        /// 64-bit. Dropping one would move copyPtr onto the second
                                        /// component's slot, and Copy would then invoke that
                                        /// function.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        /// <summary>
                                        /// Copy takes the existing handle, then the total and the
                                        /// map, in the same order as the factory's arguments.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadStats__Internal Func_Copy(ModelsBinaryDataBinaryDownloadStats__Internal thiz, Int32 total, KotlinCollectionsMap__Internal stats);
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Equality reads the slot at offset 56 on 64-bit and uses
                                        /// the Kotlin-prefixed naming shared with the progress
                                        /// table.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        private IntPtr hashCodePtr;
                                        /// <summary>
                                        /// Like every property here, this converts the pointer into
                                        /// a new delegate on each read; a caller that hashes many
                                        /// items can read it once and reuse the delegate.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The last slot in the table, at offset 72 on 64-bit; as
                                        /// in the progress table, the raw IntPtr it returns is
                                        /// passed through unconverted.
                                        /// </summary>
                                        private IntPtr toStringPtr;
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
