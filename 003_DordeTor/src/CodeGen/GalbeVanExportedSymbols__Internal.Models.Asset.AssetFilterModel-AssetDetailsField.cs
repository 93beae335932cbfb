/*
 * Declares native function-pointer tables as plain C# structs, so that managed code can read a
 * slot and call it as a Cdecl delegate. Each table is a sequentially laid out struct of IntPtr
 * fields that must match the native table one for one, so declaration order alone fixes every
 * slot's offset. AssetFilterModelVTable turns only its first two slots into delegates and keeps
 * its later slots just to hold their positions. AssetDetailsFieldVTable gives each of its twenty
 * entries a one-slot nested struct with a Get accessor, and ends with a companion table whose
 * Instance result is passed back to AllCases as thiz.
 */
using System;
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
                                internal unsafe partial struct AssetNamespace
                                {
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct AssetFilterModelVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table; at offset zero, ahead of every
                                        /// other field. Sequential layout maps fields to memory
                                        /// strictly in declaration order, so moving, adding or
                                        /// removing any field here shifts every later slot and
                                        /// makes each accessor call the wrong native function.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Wraps the raw pointer in a new delegate on every read,
                                        /// because GetDelegateForFunctionPointer runs afresh for
                                        /// each property access. It throws if the slot holds
                                        /// IntPtr.Zero, so the table must be filled before this is
                                        /// read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Second pointer-sized slot, directly after typePtr, for
                                        /// example at offset 8 in a 64-bit process and 4 in a
                                        /// 32-bit one.
                                        /// </summary>
                                        private IntPtr assetFilterModelPtr;

                                        /// <summary>
                                        /// Builds the delegate from the second slot in the same way
                                        /// as Type. It passes no arguments beyond whatever the
                                        /// delegate type declares.
                                        /// </summary>
                                        public Func_AssetFilterModel AssetFilterModel => Marshal.GetDelegateForFunctionPointer<Func_AssetFilterModel>(assetFilterModelPtr);

                                        /// <summary>
                                        /// This slot and the next four have no public accessor.
                                        /// They still occupy one pointer each and must stay, in
                                        /// this order, so that copyPtr, equalsPtr, hashCodePtr and
                                        /// toStringPtr keep their offsets.
                                        /// </summary>
                                        private IntPtr get_CategoryUidsPtr;

                                        private IntPtr get_CustomAttributesPtr;

                                        private IntPtr get_LocationIdsPtr;

                                        private IntPtr get_SortModelPtr;

                                        private IntPtr get_StatusUidsPtr;

                                        /// <summary>
                                        /// Five consecutive unexposed slots, component1 through
                                        /// component5. Their count must match the native table
                                        /// exactly: dropping one moves copyPtr up by one pointer
                                        /// width.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        /// <summary>
                                        /// Last four slots of the table. Like the getter slots
                                        /// above, they are read by no member of this struct, so
                                        /// they can only be reached by taking their offsets
                                        /// directly.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;
                                    }

                                    /// <summary>
                                    /// Not partial, so this struct is laid out entirely from what
                                    /// follows. It holds 1 type slot, 20 one-pointer entry structs
                                    /// and a 3-pointer companion, 24 pointers in all. That is 192
                                    /// bytes on 64-bit and 96 on 32-bit.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct AssetDetailsFieldVTable
                                    {
                                        /// <summary>
                                        /// Offset zero; the twenty entry slots follow it without
                                        /// gaps.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Uses the Func_Type declared at the end of this struct,
                                        /// not the companion's own Func_Type. The two have the same
                                        /// shape but are distinct delegate types.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Each entry below repeats this pattern: a sequential
                                        /// struct with one IntPtr, embedded inline, so it takes
                                        /// exactly one pointer slot in the enclosing table. Naming
                                        /// the slot through a wrapper lets callers write
                                        /// table.title.Get() instead of working out an offset.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ClientAssetIdNamespace
                                        {
                                            /// <summary>
                                            /// Only field of the wrapper; the wrapper's size equals
                                            /// IntPtr.Size, which is what keeps the outer offsets a
                                            /// simple multiple of the pointer width.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Converts the slot to a parameterless delegate on
                                            /// each access; it throws if the slot is IntPtr.Zero.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            /// <summary>
                                            /// Cdecl has to match how the native side exports the
                                            /// getter. A mismatched convention corrupts the stack
                                            /// instead of failing cleanly. The returned
                                            /// ModelsAssetAssetDetailsField__Internal is the handle
                                            /// for this one entry.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 1 of 20, at offset one pointer (8 on 64-bit),
                                        /// directly after typePtr.
                                        /// </summary>
                                        public ClientAssetIdNamespace client_Asset_Id;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct TitleNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 2, at offset 16 on 64-bit. Each entry sits one
                                        /// pointer further than the one before it.
                                        /// </summary>
                                        public TitleNamespace title;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct CategoryNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public CategoryNamespace category;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct LocationNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public LocationNamespace location;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct BarcodeNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 5, at 5 × 8 = 40 bytes on 64-bit.
                                        /// </summary>
                                        public BarcodeNamespace barcode;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct SerialNumberNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public SerialNumberNamespace serial_Number;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct SubmittalNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 7, at 56 bytes on 64-bit. Its Func_Get returns the
                                        /// same handle type as every other entry, so entries differ
                                        /// only by which slot they read.
                                        /// </summary>
                                        public SubmittalNamespace submittal;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct PurchaseOrderNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public PurchaseOrderNamespace purchase_Order;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct PurchaseDateNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 9, at 72 bytes on 64-bit.
                                        /// </summary>
                                        public PurchaseDateNamespace purchase_Date;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct InstalledByNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public InstalledByNamespace installed_By;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct InstallationDateNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 11, at 88 bytes on 64-bit.
                                        /// </summary>
                                        public InstallationDateNamespace installation_Date;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct WarrantyStartDateNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public WarrantyStartDateNamespace warranty_Start_Date;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct WarrantyEndDateNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 13, at 104 bytes on 64-bit. Inserting a new entry
                                        /// before this one would move it and every later entry, and
                                        /// shift the companion as well.
                                        /// </summary>
                                        public WarrantyEndDateNamespace warranty_End_Date;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ExpectedLifeNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public ExpectedLifeNamespace expected_Life;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct SpecSectionNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 15, at 120 bytes on 64-bit.
                                        /// </summary>
                                        public SpecSectionNamespace spec_Section;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ManufacturerNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public ManufacturerNamespace manufacturer;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ModelNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 17, at 136 bytes on 64-bit.
                                        /// </summary>
                                        public ModelNamespace model;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct CreatedByNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        public CreatedByNamespace created_By;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct StatusNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 19, at 152 bytes on 64-bit.
                                        /// </summary>
                                        public StatusNamespace status;
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct CustomAttributesNamespace
                                        {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Entry 20 and the last one, at 160 bytes on 64-bit. The
                                        /// companion table starts right after it, at 168.
                                        /// </summary>
                                        public CustomAttributesNamespace custom_Attributes;
                                        /// <summary>
                                        /// Nested table of three slots, laid out inline after the
                                        /// twentieth entry, which puts typePtr, instancePtr and
                                        /// allCasesPtr at offsets 168, 176 and 184 on 64-bit.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Uses the Func_Type declared inside this companion
                                            /// struct, which returns a raw IntPtr.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Second companion slot; its getter takes no arguments
                                            /// and hands back the companion handle that AllCases
                                            /// needs.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Like the other accessors, it marshals a new delegate
                                            /// per read and throws if instancePtr is IntPtr.Zero.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Third and final slot of the whole
                                            /// AssetDetailsFieldVTable, so nothing may follow it in
                                            /// the native layout either.
                                            /// </summary>
                                            private IntPtr allCasesPtr;

                                            /// <summary>
                                            /// Unlike the entry getters, the delegate built here
                                            /// needs an argument, the companion handle from
                                            /// Instance, so a typical call chains the two:
                                            /// AllCases(Instance()).
                                            /// </summary>
                                            public Func_AllCases AllCases => Marshal.GetDelegateForFunctionPointer<Func_AllCases>(allCasesPtr);

                                            /// <summary>
                                            /// Returns the companion handle by value. It is the
                                            /// only source of the thiz argument shown here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetAssetDetailsFieldCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Declared inside CompanionVTable, so companion.Type
                                            /// resolves to this delegate type rather than the outer
                                            /// one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Takes the companion as thiz and returns a
                                            /// KotlinCollectionsList__Internal handle. The
                                            /// parameter order and type must match the native
                                            /// signature exactly, since nothing checks them at the
                                            /// call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_AllCases(ModelsAssetAssetDetailsFieldCompanion__Internal thiz);
                                        }

                                        /// <summary>
                                        /// Must stay the last field so that its three slots line up
                                        /// with the end of the native table. Moving it above any
                                        /// entry would swap offsets with those entries.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Delegate type for the outer Type accessor. It takes no
                                        /// arguments and returns the raw pointer unchanged; nested
                                        /// types do not affect layout, so its position here moves
                                        /// no slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
