/*
 * Describes tables of native function pointers for SVG types exported from a native library whose
 * handle types carry Kotlin names, and turns each table slot into a callable delegate when it is
 * read. Each VTable struct uses sequential layout so that its IntPtr fields and nested tables line
 * up with a native table laid out in the same order. A caller reads the struct from native memory,
 * then reads a property, which wraps the matching pointer with
 * Marshal.GetDelegateForFunctionPointer. The delegate types fix the Cdecl convention and how
 * arguments and results cross the boundary, such as UTF-8 strings and one-byte booleans. Each
 * enumeration type has one small table per entry plus a companion table for lookup by value.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    //dummy type to contain vtables for representation objects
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct SvgNamespace
                            {
                                internal partial struct LibraryNamespace
                                {
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SvgStyleElementVTable
                                    {
                                        /// <summary>
                                        /// Slot order must match the native table exactly. With
                                        /// sequential layout each IntPtr takes one pointer-sized
                                        /// slot, so inserting, removing or reordering a field
                                        /// shifts every later pointer and makes the properties call
                                        /// the wrong function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr svgStyleElementPtr;
                                        /// <summary>
                                        /// Kept as its own slot, next to svgStyleElementPtr, and
                                        /// read through its own delegate type
                                        /// Func_SvgStyleElement_, so the two entry points are never
                                        /// confused.
                                        /// </summary>
                                        private IntPtr svgStyleElement_Ptr;
                                        private IntPtr get_AttributesPtr;
                                        private IntPtr get_SheetPtr;
                                        /// <summary>
                                        /// These two plain fields, like toStringPtr and
                                        /// updateAttributesPtr, still take their slots in the
                                        /// layout, so copyPtr and every field after them stay at
                                        /// the offsets the native table uses.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        private IntPtr updateAttributesPtr;
                                        /// <summary>
                                        /// The nested tables are embedded by value, not by pointer.
                                        /// Their fields follow updateAttributesPtr directly in
                                        /// memory, so their own size and field order also count
                                        /// toward matching the native table.
                                        /// </summary>
                                        public SvgStyleElementVTable.SerializerVTable serializer;
                                        public SvgStyleElementVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Each read builds a new delegate from the stored pointer.
                                        /// Code that calls the same function many times can keep
                                        /// the returned delegate instead of reading the property
                                        /// again.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // If typePtr is zero,
                                                // Marshal.GetDelegateForFunctionPointer throws
                                                // ArgumentNullException rather than returning null,
                                                // so a table that was never filled in fails on first
                                                // access.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public Func_SvgStyleElement SvgStyleElement
                                        {
                                            get
                                            {
                                                // The delegate type must agree with the native
                                                // function's parameters, result and calling
                                                // convention. The runtime cannot check this from a
                                                // raw pointer, and a mismatch corrupts the call
                                                // instead of raising an error.
                                                return Marshal.GetDelegateForFunctionPointer<Func_SvgStyleElement>(svgStyleElementPtr);
                                            }
                                        }

                                        public Func_SvgStyleElement_ SvgStyleElement_
                                        {
                                            get
                                            {
                                                // Same conversion as SvgStyleElement, but over the
                                                // second constructor slot, so the two properties
                                                // return delegates of different types.
                                                return Marshal.GetDelegateForFunctionPointer<Func_SvgStyleElement_>(svgStyleElement_Ptr);
                                            }
                                        }

                                        public Func_Get_Attributes Get_Attributes
                                        {
                                            get
                                            {
                                                // The accessor slots that follow are read the same
                                                // way. Only the delegate type decides what each
                                                // native function receives and returns.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);
                                            }
                                        }

                                        public Func_Get_Sheet Get_Sheet
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Sheet>(get_SheetPtr);
                                            }
                                        }

                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                // Copy, KotlinEquals and KotlinHashCode read
                                                // copyPtr, equalsPtr and hashCodePtr. Those fields
                                                // sit after component1 and component2, which is why
                                                // those two slots must stay in place.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// A property named Equals would hide the Equals method
                                        /// every struct inherits from ValueType. This name leaves
                                        /// that method intact, and the property yields the native
                                        /// equality function, not the result of a comparison.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The returned delegate hashes the native object passed to
                                        /// it, not this table struct, whose own GetHashCode is
                                        /// unrelated.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Table for an enumeration with three entries. On a 64-bit
                                    /// process typePtr is at offset 0, get_ValuePtr at 8, butt at
                                    /// 16, round at 24 and square at 32, and the three-slot
                                    /// companion at 40, for 64 bytes in all. On a 32-bit process
                                    /// every figure halves, giving 32 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SvgStrokeLineCapVTable
                                    {
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Read through Get_Value, which takes an entry handle and
                                        /// yields a raw pointer.
                                        /// </summary>
                                        private IntPtr get_ValuePtr;

                                        /// <summary>
                                        /// Each entry table holds just one getter pointer, so butt,
                                        /// round and square take three consecutive slots, in that
                                        /// order.
                                        /// </summary>
                                        public SvgStrokeLineCapVTable.ButtNamespace butt;

                                        public SvgStrokeLineCapVTable.RoundNamespace round;

                                        public SvgStrokeLineCapVTable.SquareNamespace square;

                                        /// <summary>
                                        /// The companion table comes last and holds three slots of
                                        /// its own, so it must stay after the entry tables.
                                        /// </summary>
                                        public SvgStrokeLineCapVTable.CompanionVTable companion;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // Func_Type here is the delegate declared at the
                                                // bottom of this struct, not the one inside
                                                // CompanionVTable. The two match in shape but are
                                                // separate types.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public Func_Get_Value Get_Value
                                        {
                                            get
                                            {
                                                // Func_Get_Value returns a raw IntPtr, not a managed
                                                // string. Reading or releasing whatever it points to
                                                // is left to the caller.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the getter for one entry. Its only field is
                                        /// getPtr, so the struct is exactly one pointer wide.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ButtNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineCapVTable.ButtNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    // The delegate takes no arguments, so each call asks
                                                    // the native side for the handle of this entry
                                                    // afresh.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Each entry struct declares its own Func_Get, so
                                            /// ButtNamespace.Func_Get, RoundNamespace.Func_Get and
                                            /// SquareNamespace.Func_Get are distinct types even
                                            /// though their signatures match. A delegate of one
                                            /// cannot be assigned to another.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineCap__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same one-pointer shape as ButtNamespace, placed second
                                        /// among the entries.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct RoundNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineCapVTable.RoundNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineCap__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same one-pointer shape again, placed third, directly
                                        /// before the companion table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SquareNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineCapVTable.SquareNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineCap__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Three slots in the order type, instance, byValue. A
                                        /// lookup by value takes two calls: Instance yields the
                                        /// companion handle, which is then passed as thiz to
                                        /// ByValue together with the text.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr byValuePtr;
                                            public SvgStrokeLineCapVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // Separate from the outer table's Type property. It
                                                    // reads the first slot of the companion table, not
                                                    // of the enumeration table.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            public SvgStrokeLineCapVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    // Func_Instance takes no arguments, so the companion
                                                    // handle can be fetched before any entry handle
                                                    // exists.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public SvgStrokeLineCapVTable.CompanionVTable.Func_ByValue ByValue
                                            {
                                                get
                                                {
                                                    // The resulting delegate converts its string
                                                    // argument on every call. See Func_ByValue for how
                                                    // the text is passed.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ByValue>(byValuePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The string is passed as a null-terminated UTF-8 copy
                                            /// that lives only for the call. For example, "round"
                                            /// arrives as five bytes followed by a zero byte, and a
                                            /// null string arrives as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineCap__Internal Func_ByValue(Av2foundationSvgLibrarySvgStrokeLineCapCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineCapCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns a bare IntPtr rather than a typed handle,
                                            /// unlike Func_Instance and Func_ByValue.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// thiz is the handle of one entry, for example the value
                                        /// returned by butt.Get().
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(Av2foundationSvgLibrarySvgStrokeLineCap__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Same shape as the line-cap table but with five entry tables,
                                    /// in the order arc, bevel, miter, miterClip, round. On a
                                    /// 64-bit process they sit at offsets 16 through 48, the
                                    /// companion starts at 56, and the struct totals 80 bytes.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SvgStrokeLineJoinVTable
                                    {
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Like the line-cap table, the value getter comes right
                                        /// after typePtr and before any entry table.
                                        /// </summary>
                                        private IntPtr get_ValuePtr;

                                        public SvgStrokeLineJoinVTable.ArcNamespace arc;

                                        public SvgStrokeLineJoinVTable.BevelNamespace bevel;

                                        public SvgStrokeLineJoinVTable.MiterNamespace miter;

                                        /// <summary>
                                        /// miterClip sits between miter and round. Moving it
                                        /// changes the offsets of round and of the companion table.
                                        /// </summary>
                                        public SvgStrokeLineJoinVTable.MiterClipNamespace miterClip;

                                        /// <summary>
                                        /// This RoundNamespace is a different type from
                                        /// SvgStrokeLineCapVTable.RoundNamespace. Its getter
                                        /// returns a line-join handle, not a line-cap handle.
                                        /// </summary>
                                        public SvgStrokeLineJoinVTable.RoundNamespace round;

                                        /// <summary>
                                        /// Last member, starting at offset 56 on a 64-bit process
                                        /// and at 28 on a 32-bit one.
                                        /// </summary>
                                        public SvgStrokeLineJoinVTable.CompanionVTable companion;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public Func_Get_Value Get_Value
                                        {
                                            get
                                            {
                                                // Same rule as the line-cap Get_Value. The result is
                                                // a raw pointer that the caller must interpret.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// One-pointer entry table. The five entry structs differ
                                        /// only in name, which keeps their Func_Get delegate types
                                        /// distinct.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct ArcNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineJoinVTable.ArcNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the line-join handle type, so these getters
                                            /// cannot be confused with the line-cap getters even
                                            /// where entry names repeat.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct BevelNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineJoinVTable.BevelNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct MiterNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineJoinVTable.MiterNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The fourth entry table. Its getter pointer sits at
                                        /// offset 40 on a 64-bit process.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct MiterClipNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineJoinVTable.MiterClipNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The fifth and last entry table, directly before the
                                        /// companion table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct RoundNamespace
                                        {
                                            private IntPtr getPtr;
                                            public SvgStrokeLineJoinVTable.RoundNamespace.Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same three-slot shape as the line-cap companion, but its
                                        /// Instance and ByValue delegates use line-join handle
                                        /// types.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr byValuePtr;
                                            public SvgStrokeLineJoinVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            public SvgStrokeLineJoinVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public SvgStrokeLineJoinVTable.CompanionVTable.Func_ByValue ByValue
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ByValue>(byValuePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes the line-join companion handle from Instance
                                            /// as thiz and the text as a UTF-8 string, and yields a
                                            /// line-join entry handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_ByValue(Av2foundationSvgLibrarySvgStrokeLineJoinCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStrokeLineJoinCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(Av2foundationSvgLibrarySvgStrokeLineJoin__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct SvgRootElementVTable
                                    {
                                        /// <summary>
                                        /// U1 marshals the result as a single byte, zero meaning
                                        /// false and any other value true, instead of the default
                                        /// four-byte Win32 BOOL. Without it, unrelated upper bytes
                                        /// of the return value could decide the result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgRootElement__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Children(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        /// <summary>
                                        /// Height and width come back as a float handle type rather
                                        /// than a plain float, unlike Func_HashCode, which returns
                                        /// a raw int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_Height(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        /// <summary>
                                        /// The view box comes back as a rectangular-area handle,
                                        /// not as separate numbers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryRectangularArea__Internal Func_Get_ViewBox(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_Width(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        /// <summary>
                                        /// The hash is returned directly as a 32-bit int, so no
                                        /// handle needs handling afterwards.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        /// <summary>
                                        /// Of the two constructor delegates, this one also takes an
                                        /// int seen1 and a constructor marker from kotlinx
                                        /// serialization internals. Func_SvgRootElement_ takes only
                                        /// attributes and children.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_SvgRootElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_SvgRootElement_(KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal children);
                                        /// <summary>
                                        /// Returns a raw pointer rather than a managed string, as
                                        /// Func_Get_Value does for the enumerations.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgRootElement__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Takes the element and a map and returns a root element
                                        /// handle, so the outcome comes back as a value.
                                        /// Func_UpdateChildren does the same with a list of
                                        /// children.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgRootElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_UpdateChildren(Av2foundationSvgLibrarySvgRootElement__Internal thiz, KotlinCollectionsList__Internal children);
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
