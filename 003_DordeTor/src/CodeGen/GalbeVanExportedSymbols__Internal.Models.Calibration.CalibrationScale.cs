/*
 * Describes a table of unmanaged function pointers and turns each pointer into a callable managed
 * delegate only when a caller asks for it. CalibrationScaleVTable declares four plain pointer
 * fields for the Type, DisplayText, RationalText and UnitSystem getters, followed by one nested
 * struct field per named scale; each nested struct wraps a single getPtr. Reading a property such
 * as Get_DisplayText or one_To_Ten.Get passes the stored pointer to
 * Marshal.GetDelegateForFunctionPointer. No member here writes the pointer fields, so they hold
 * whatever the struct's memory contains, and their declaration order fixes where each pointer is
 * read from.
 */
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct CalibrationNamespace
                                {
                                    internal partial struct CalibrationScaleVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table. Sequential layout is the
                                        /// default for C# structs, so this field sits at offset 0
                                        /// and each later field's offset is its position times
                                        /// IntPtr.Size. Reordering, adding or removing any field in
                                        /// this struct shifts every pointer after it.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        /// <summary>
                                        /// Slot 1, which is 8 bytes in on a 64-bit process and 4
                                        /// bytes in on a 32-bit one. It is read only through the
                                        /// Get_DisplayText property below.
                                        /// </summary>
                                        private System.IntPtr get_DisplayTextPtr;

                                        /// <summary>
                                        /// Slot 2, at 2 × IntPtr.Size (16 bytes on 64-bit). The
                                        /// Get_RationalText property turns it into a delegate.
                                        /// </summary>
                                        private System.IntPtr get_RationalTextPtr;

                                        /// <summary>
                                        /// Slot 3, at 24 bytes on 64-bit. This is the last plain
                                        /// pointer before the per-scale nested structs begin.
                                        /// </summary>
                                        private System.IntPtr get_UnitSystemPtr;

                                        /// <summary>
                                        /// Each nested struct declared below holds one pointer, so
                                        /// a field like this one takes a single pointer-sized slot.
                                        /// one_To_One is slot 4, at 32 bytes on 64-bit. The nested
                                        /// type declarations further down add no instance fields to
                                        /// this struct, so only the order of these field lines
                                        /// decides the layout.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToOneNamespace one_To_One;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTwoNamespace one_To_Two;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFiveNamespace one_To_Five;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTenNamespace one_To_Ten;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTwentyNamespace one_To_Twenty;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToThirtyNamespace one_To_Thirty;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFortyNamespace one_To_Forty;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFiftyNamespace one_To_Fifty;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToSixtyNamespace one_To_Sixty;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToOneHundredNamespace one_To_One_Hundred;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTwoHundredNamespace one_To_Two_Hundred;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToThreeHundredNamespace one_To_Three_Hundred;

                                        /// <summary>
                                        /// Slot 16, at 128 bytes on 64-bit. This is the last of the
                                        /// ratio-named entries, thirteen of them counting from
                                        /// one_To_One.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFiveHundredNamespace one_To_Five_Hundred;

                                        /// <summary>
                                        /// Slot 17, at 136 bytes on 64-bit, and the first of the
                                        /// inch-named entries. The switch in naming does not change
                                        /// the shape: it is the same one-pointer wrapper, so the
                                        /// slot size stays IntPtr.Size.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeInchNamespace three_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneAndHalfInchNamespace one_And_Half_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneInchNamespace one_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeQuartersInchNamespace three_Quarters_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.HalfInchNamespace half_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeEighthInchNamespace three_Eighth_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneQuarterInchNamespace one_Quarter_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeSixteenthInchNamespace three_Sixteenth_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneEighthInchNamespace one_Eighth_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeThirtysecondInchNamespace three_Thirtysecond_Inch;

                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OnceSixteenthInchNamespace once_Sixteenth_Inch;

                                        /// <summary>
                                        /// Slot 28, the final field. The 29 pointer slots declared
                                        /// in this struct span 29 × 8 = 232 bytes on a 64-bit
                                        /// process and 116 bytes on a 32-bit one.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneThirtysecondInchNamespace one_Thirtysecond_Inch;

                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer on
                                        /// typePtr, and no delegate is stored in the struct. A
                                        /// caller that invokes it often can keep the returned
                                        /// delegate instead of reading the property each time.
                                        /// Func_Type must be a non-generic delegate type for the
                                        /// conversion to succeed.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            // If typePtr is IntPtr.Zero, the marshal call throws
                                            // ArgumentNullException instead of returning a
                                            // delegate. A zero slot therefore fails when the
                                            // property is read, not when the delegate is invoked.
                                            get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.Func_Type>(typePtr);
                                        }

                                        public Func_Get_DisplayText Get_DisplayText
                                        {
                                            // Same on-demand conversion as Type, reading slot 1.
                                            // The call signature comes entirely from
                                            // Func_Get_DisplayText; the conversion cannot compare
                                            // it with the native function behind the pointer, so
                                            // the two must be kept matching by hand.
                                            get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.Func_Get_DisplayText>(get_DisplayTextPtr);
                                        }

                                        public Func_Get_RationalText Get_RationalText
                                        {
                                            // Converts get_RationalTextPtr to a
                                            // Func_Get_RationalText delegate. Like the other three
                                            // top-level getters, the property has no setter.
                                            get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.Func_Get_RationalText>(get_RationalTextPtr);
                                        }

                                        public Func_Get_UnitSystem Get_UnitSystem
                                        {
                                            // Converts slot 3 into a Func_Get_UnitSystem delegate
                                            // on each read. It throws on a zero pointer, the same
                                            // way Type does.
                                            get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.Func_Get_UnitSystem>(get_UnitSystemPtr);
                                        }

                                        internal unsafe partial struct OneToOneNamespace
                                        {
                                            /// <summary>
                                            /// This is the only field of the wrapper, so the
                                            /// wrapper occupies exactly one slot of
                                            /// CalibrationScaleVTable. A second field here would
                                            /// push every later scale in the table down by one
                                            /// slot.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            /// <summary>
                                            /// Reached as table.one_To_One.Get. Because one_To_One
                                            /// is a struct-typed field, reading it through a copy
                                            /// of the table still yields the same pointer, since
                                            /// copying a struct copies getPtr along with it.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                // Resolves getPtr to this wrapper's own Func_Get.
                                                // Each nested struct declares its own delegate type
                                                // with that name, and the fully qualified type
                                                // argument is what ties the pointer to the right
                                                // one.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToOneNamespace.Func_Get>(getPtr);
                                            }

                                            /// <summary>
                                            /// Cdecl tells the marshaller to call the native
                                            /// function with the C calling convention, in which the
                                            /// caller clears the arguments. Func_Get takes no
                                            /// parameters and returns a
                                            /// ModelsCalibrationCalibrationScale__Internal, so the
                                            /// native function must match both that signature and
                                            /// that convention.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToTwoNamespace
                                        {
                                            /// <summary>
                                            /// Backs the one_To_Two field, slot 5 of the table (40
                                            /// bytes in on 64-bit, 20 on 32-bit). It has the same
                                            /// single-field shape as OneToOneNamespace.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Throws ArgumentNullException when getPtr is zero,
                                                // like every Get in these wrappers, because each one
                                                // hands its pointer straight to the marshal
                                                // conversion.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTwoNamespace.Func_Get>(getPtr);
                                            }

                                            /// <summary>
                                            /// Same Cdecl, parameterless signature as the other
                                            /// Func_Get delegates. The types are still distinct, so
                                            /// a OneToOneNamespace.Func_Get cannot be used where
                                            /// this one is expected.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToFiveNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Five, slot 6 of the table, at 48 bytes
                                            /// on 64-bit and 24 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // A fresh conversion of getPtr on every read,
                                                // exactly as in the wrappers above.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFiveNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToTenNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Ten, slot 7, at 56 bytes on 64-bit. Its
                                            /// offset is 7 × IntPtr.Size because the seven
                                            /// pointer-sized fields before it are laid out in
                                            /// declaration order.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Only this pointer goes into the new delegate.
                                                // Invoking the delegate returns whatever scale value
                                                // the native function produces.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTenNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToTwentyNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Twenty, slot 8, at 64 bytes on 64-bit
                                            /// and 32 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTwentyNamespace.Func_Get>(getPtr);
                                            }

                                            /// <summary>
                                            /// Every wrapper declares an identical Func_Get. A
                                            /// change to the native return shape has to be repeated
                                            /// in each of them to keep them in step.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToThirtyNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Thirty, slot 9, at 72 bytes on 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Converts getPtr on demand. The wrapper keeps no
                                                // state besides the pointer, so repeated reads all
                                                // resolve the same address.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToThirtyNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToFortyNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Forty, slot 10, at 80 bytes on 64-bit
                                            /// and 40 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFortyNamespace.Func_Get>(getPtr);
                                            }

                                            /// <summary>
                                            /// Cdecl must match the native side. On a 32-bit
                                            /// process a convention mismatch leaves the stack
                                            /// unbalanced after the call returns.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToFiftyNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Fifty, slot 11, at 88 bytes on 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Same on-demand conversion. A zero getPtr makes
                                                // this property throw before anything is invoked.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFiftyNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToSixtyNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Sixty, slot 12, at 96 bytes on 64-bit
                                            /// and 48 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToSixtyNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToOneHundredNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_One_Hundred, slot 13, at 104 bytes on
                                            /// 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Resolves getPtr to
                                                // OneToOneHundredNamespace.Func_Get. The fully
                                                // qualified argument names the same type as the
                                                // property's return type.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToOneHundredNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToTwoHundredNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Two_Hundred, slot 14, at 112 bytes on
                                            /// 64-bit and 56 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToTwoHundredNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToThreeHundredNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Three_Hundred, slot 15, at 120 bytes on
                                            /// 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToThreeHundredNamespace.Func_Get>(getPtr);
                                            }

                                            /// <summary>
                                            /// Parameterless, so the native function receives no
                                            /// arguments and returns the scale value directly.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneToFiveHundredNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_To_Five_Hundred, slot 16, at 128 bytes on
                                            /// 64-bit and 64 on 32-bit. This is the last
                                            /// ratio-named slot.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneToFiveHundredNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ThreeInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs three_Inch, slot 17, at 136 bytes on 64-bit.
                                            /// The inch-named wrappers have the same single-pointer
                                            /// shape as the ratio-named ones above.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Same conversion pattern as every other Get. Only
                                                // the type argument differs, naming
                                                // ThreeInchNamespace.Func_Get.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneAndHalfInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_And_Half_Inch, slot 18, at 144 bytes on
                                            /// 64-bit and 72 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneAndHalfInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_Inch, slot 19, at 152 bytes on 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneInchNamespace.Func_Get>(getPtr);
                                            }

                                            /// <summary>
                                            /// Same Cdecl, parameterless delegate shape. The return
                                            /// type is shared by every scale wrapper, so each one
                                            /// yields a value of the same kind.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ThreeQuartersInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs three_Quarters_Inch, slot 20, at 160 bytes on
                                            /// 64-bit and 80 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeQuartersInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct HalfInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs half_Inch, slot 21, at 168 bytes on 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Converts getPtr each time it is read. Hold the
                                                // result if it is needed in a loop.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.HalfInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ThreeEighthInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs three_Eighth_Inch, slot 22, at 176 bytes on
                                            /// 64-bit and 88 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeEighthInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneQuarterInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_Quarter_Inch, slot 23, at 184 bytes on
                                            /// 64-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.OneQuarterInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct ThreeSixteenthInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs three_Sixteenth_Inch, slot 24, at 192 bytes on
                                            /// 64-bit and 96 on 32-bit.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            public Func_Get Get
                                            {
                                                // Same on-demand conversion. It throws
                                                // ArgumentNullException if this slot holds zero.
                                                get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable.ThreeSixteenthInchNamespace.Func_Get>(getPtr);
                                            }

                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsCalibrationCalibrationScale__Internal Func_Get();
                                        }

                                        internal unsafe partial struct OneEighthInchNamespace
                                        {
                                            /// <summary>
                                            /// Backs one_Eighth_Inch, slot 25, at 200 bytes on
                                            /// 64-bit and 100 on 32-bit. As the wrapper's single
                                            /// field, it keeps the three slots declared after it at
                                            /// their offsets of 208, 216 and 224 bytes.
                                            /// </summary>
                                            private System.IntPtr getPtr;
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
