/*
 * Lays out the call tables for four submittal model types as structs of native function pointers,
 * and turns each stored pointer into a typed Cdecl delegate when it is read. Each table is a run
 * of pointer-sized slots whose order is set by field order. Properties such as Type or
 * Get_ResponseId wrap one slot with Marshal.GetDelegateForFunctionPointer. Per-field getters sit
 * in one-pointer nested structs, so a call reads as table.uid.Get() without changing the layout.
 * Most model delegates take an instance handle as thiz, pass strings as UTF-8, and return key,
 * value and ToString results as raw nint pointers.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                                    /// <summary>
                                    /// Four pointer slots: the type getter first, then uid, key and
                                    /// value, each wrapped in its own one-pointer struct. On a
                                    /// 64-bit process typePtr sits at offset 0 and uid, key and
                                    /// value at 8, 16 and 24. On 32-bit the step is 4 bytes.
                                    /// Inserting or reordering a field here moves every later slot.
                                    /// </summary>
                                    internal struct GGSubmittalItemTypeModelFieldVTable
                                    {
                                        /// <summary>
                                        /// Raw entry address for slot 0. If it is zero, reading
                                        /// Type throws ArgumentNullException rather than returning
                                        /// a null delegate.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Calls Marshal.GetDelegateForFunctionPointer on every
                                        /// read. A caller that invokes it repeatedly can keep the
                                        /// returned delegate instead of reading the property again.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.Func_Type>(this.typePtr); }
                                        /// <summary>
                                        /// Slot 1. A struct holding only one nint has pointer size,
                                        /// so nesting it keeps uid at the same offset a bare nint
                                        /// field would have.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.UidNamespace uid;
                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit, called as key.Get().
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.KeyNamespace key;
                                        /// <summary>
                                        /// Slot 3, the last one, so the whole struct spans four
                                        /// pointers: 32 bytes on 64-bit, 16 on 32-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.ValueNamespace value;

                                        /// <summary>
                                        /// Cdecl, like every delegate in these tables. The entry
                                        /// takes no arguments and hands back a raw nint, which this
                                        /// code never turns into a managed object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// Wraps the uid getter slot so the call reads
                                        /// vtable.uid.Get(). The pointer field is private, so Get
                                        /// is the only way to reach it.
                                        /// </summary>
                                        internal struct UidNamespace
                                        {
                                            /// <summary>
                                            /// Must stay the struct's only field. A second field
                                            /// would double its size and shift key and value to
                                            /// wrong offsets.
                                            /// </summary>
                                            private nint getPtr;
                                            /// <summary>
                                            /// Converts getPtr to Func_Get each time it is read,
                                            /// and throws ArgumentNullException if the slot is
                                            /// zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.UidNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.UidNamespace.Func_Get>(this.getPtr); }

                                            /// <summary>
                                            /// Takes no instance argument and returns the field
                                            /// handle type
                                            /// ModelsSubmittalGGSubmittalItemTypeModelField__Internal.
                                            /// The key and value getters return the same type, so
                                            /// the three results are told apart only by which slot
                                            /// produced them.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalItemTypeModelField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as UidNamespace, bound to slot 2 of the
                                        /// enclosing table.
                                        /// </summary>
                                        internal struct KeyNamespace
                                        {
                                            /// <summary>
                                            /// Lies one pointer after uid's getPtr within the
                                            /// enclosing table.
                                            /// </summary>
                                            private nint getPtr;
                                            /// <summary>
                                            /// Same per-read conversion as uid.Get, applied to the
                                            /// key slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.KeyNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.KeyNamespace.Func_Get>(this.getPtr); }

                                            /// <summary>
                                            /// Returns a field handle, not a key string, so no
                                            /// string marshalling takes place in this call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalItemTypeModelField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same shape as the uid and key wrappers, bound to the
                                        /// final slot.
                                        /// </summary>
                                        internal struct ValueNamespace
                                        {
                                            /// <summary>
                                            /// Offset 24 on 64-bit, 12 on 32-bit.
                                            /// </summary>
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.ValueNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelFieldVTable.ValueNamespace.Func_Get>(this.getPtr); }

                                            /// <summary>
                                            /// Each wrapper declares its own Func_Get type.
                                            /// Delegates of different nested types cannot be
                                            /// assigned to one another even though their signatures
                                            /// match.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalItemTypeModelField__Internal Func_Get();
                                        }
                                    }
                                    internal partial struct GGSubmittalItemTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Wraps this table's hashCodePtr slot as a Func_HashCode
                                        /// delegate, which takes the model handle and returns a
                                        /// 32-bit int. Throws ArgumentNullException if that slot is
                                        /// zero.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_HashCode>(this.hashCodePtr); }
                                        /// <summary>
                                        /// Same pattern for toStringPtr. The resulting delegate
                                        /// hands back a raw nint, so reading the text is left to
                                        /// the caller.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_ToString>(this.toStringPtr); }

                                        /// <summary>
                                        /// Takes the existing handle plus a full set of uid, key
                                        /// and value. The signature has no optional parameters, so
                                        /// every argument must be supplied. Both strings are
                                        /// marshalled as null-terminated UTF-8, so any text after
                                        /// an embedded null character is not seen on the native
                                        /// side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalItemTypeModel__Internal Func_Copy(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz, GGSubmittalItemTypeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                        /// <summary>
                                        /// U1 marshals the result as a single byte, where zero
                                        /// means false and any other value means true. The default
                                        /// Win32 BOOL marshalling would expect four bytes instead.
                                        /// The other parameter uses the KotlinAny__Internal handle
                                        /// type rather than the model handle type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Unlike Copy, this takes no instance handle: the returned
                                        /// model handle comes only from uid, key and value. The two
                                        /// strings get the same UTF-8 marshalling.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalItemTypeModel__Internal Func_GGSubmittalItemTypeModel(GGSubmittalItemTypeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                        /// <summary>
                                        /// Returns key as a raw pointer instead of a marshalled
                                        /// string, so the marshaller neither converts nor frees
                                        /// anything and the caller must read it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Key(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Unlike key and value, uid comes back as the
                                        /// GGSubmittalItemTypeUid__Internal handle type, the same
                                        /// type that Copy and the creating delegate accept.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalItemTypeUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Same raw nint return as Func_Get_Key, here for the value
                                        /// field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Value(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit int computed on the native side from
                                        /// the handle passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalGGSubmittalItemTypeModel__Internal thiz);

                                        /// <summary>
                                        /// IntPtr here and nint in the other tables name the same
                                        /// runtime type. All four Type delegates therefore share
                                        /// one native shape: no arguments, one pointer back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Ten slots: typePtr, then nine one-pointer getter wrappers,
                                    /// 80 bytes on 64-bit. The layout follows the order of the
                                    /// field lines below, not the order of the nested struct
                                    /// declarations further down.
                                    /// </summary>
                                    internal struct GGSubmittalListItemFieldVTable
                                    {
                                        /// <summary>
                                        /// Slot 0 at offset 0. A zero value here makes reading Type
                                        /// throw.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Converted to a delegate afresh on every read, like every
                                        /// property in these tables.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.Func_Type>(this.typePtr); }
                                        /// <summary>
                                        /// Slot 1, offset 8 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.ItemUidNamespace item_Uid;
                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.TitleNamespace title;
                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.ResponseIdNamespace response_Id;
                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.SpecIdentifierNamespace spec_Identifier;
                                        /// <summary>
                                        /// Slot 5, offset 40 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.DueDateNamespace due_Date;
                                        /// <summary>
                                        /// Slot 6, offset 48 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.IdentifierNamespace identifier;
                                        /// <summary>
                                        /// Slot 7, offset 56 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.AssignToNamespace assign_To;
                                        /// <summary>
                                        /// Slot 8, offset 64 on 64-bit. status_Id and state_Id
                                        /// share a wrapper shape, so swapping these two lines would
                                        /// still compile but would exchange the getters they call.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.StatusIdNamespace status_Id;
                                        /// <summary>
                                        /// Slot 9, the last, at offset 72 on 64-bit.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.StateIdNamespace state_Id;

                                        /// <summary>
                                        /// A no-argument entry returning a raw pointer, the same
                                        /// native shape as the Type entries of the other tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// One-pointer wrapper, so the call reads
                                        /// table.item_Uid.Get() and the struct adds nothing to the
                                        /// slot's size.
                                        /// </summary>
                                        internal struct ItemUidNamespace
                                        {
                                            private nint getPtr;
                                            /// <summary>
                                            /// Throws ArgumentNullException when getPtr is zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.ItemUidNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.ItemUidNamespace.Func_Get>(this.getPtr); }

                                            /// <summary>
                                            /// All nine getters in this table return the same
                                            /// ModelsSubmittalGGSubmittalListItemField__Internal
                                            /// handle type, so only slot position distinguishes
                                            /// them.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Wraps the title slot. Its Func_Get has the same
                                        /// signature as the other eight.
                                        /// </summary>
                                        internal struct TitleNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.TitleNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.TitleNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Wraps slot 3, with the same single-pointer layout as its
                                        /// siblings.
                                        /// </summary>
                                        internal struct ResponseIdNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.ResponseIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.ResponseIdNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        internal struct SpecIdentifierNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.SpecIdentifierNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.SpecIdentifierNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Wraps slot 5. The getter still returns a field handle,
                                        /// so no date conversion happens in this call.
                                        /// </summary>
                                        internal struct DueDateNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.DueDateNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.DueDateNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        internal struct IdentifierNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.IdentifierNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.IdentifierNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Wraps slot 7, the assign_To getter.
                                        /// </summary>
                                        internal struct AssignToNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.AssignToNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.AssignToNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        internal struct StatusIdNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.StatusIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.StatusIdNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Wraps slot 9, the last getter in this table.
                                        /// </summary>
                                        internal struct StateIdNamespace
                                        {
                                            private nint getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.StateIdNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemFieldVTable.StateIdNamespace.Func_Get>(this.getPtr); }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalListItemField__Internal Func_Get();
                                        }
                                    }
                                    internal partial struct GGSubmittalListItemModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0 of a 40-slot table, 320 bytes on 64-bit. After it
                                        /// come gGSubmittalListItemModelPtr, seventeen get_ slots,
                                        /// seventeen component slots, then copy, equals, hashCode
                                        /// and toString.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Slot 1, offset 8 on 64-bit, backing the
                                        /// GGSubmittalListItemModel property.
                                        /// </summary>
                                        private nint gGSubmittalListItemModelPtr;
                                        /// <summary>
                                        /// The get_ slots start at slot 2 and run in alphabetical
                                        /// order of the field name, from AssignedTo here to Uid at
                                        /// slot 18.
                                        /// </summary>
                                        private nint get_AssignedToPtr;
                                        private nint get_DueDatePtr;
                                        private nint get_IdentifierPtr;
                                        private nint get_ManagerPtr;
                                        private nint get_PackageIdentifierPtr;
                                        private nint get_PackageSpecIdentifierPtr;
                                        private nint get_PackageTitlePtr;
                                        private nint get_PackageUidPtr;
                                        /// <summary>
                                        /// Slot 10, offset 80 on 64-bit: typePtr,
                                        /// gGSubmittalListItemModelPtr and eight get_ slots come
                                        /// before it.
                                        /// </summary>
                                        private nint get_ResponseIdPtr;
                                        private nint get_ReviewerPtr;
                                        private nint get_SpecIdentifierPtr;
                                        private nint get_SpecTitlePtr;
                                        private nint get_StateIdPtr;
                                        private nint get_StatusIdPtr;
                                        private nint get_SubcontractorPtr;
                                        private nint get_TitlePtr;
                                        /// <summary>
                                        /// Slot 18, the last get_ slot. component1 follows at slot
                                        /// 19.
                                        /// </summary>
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// The component slots are ordered as text, not by number:
                                        /// component1, then component10 to component17, then
                                        /// component2 to component9. component2 is therefore slot
                                        /// 28, not slot 20, and inserting a component field in
                                        /// numeric order would misplace every later slot.
                                        /// </summary>
                                        private nint component1;
                                        private nint component10;
                                        private nint component11;
                                        private nint component12;
                                        private nint component13;
                                        private nint component14;
                                        private nint component15;
                                        private nint component16;
                                        private nint component17;
                                        /// <summary>
                                        /// component2, slot 28, offset 224 on 64-bit.
                                        /// </summary>
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        /// <summary>
                                        /// component9, slot 35, closes the run of seventeen.
                                        /// </summary>
                                        private nint component9;
                                        /// <summary>
                                        /// Slot 36, offset 288 on 64-bit.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// Slot 39, the last one. The table spans 40 pointers.
                                        /// </summary>
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Each property here converts its slot on every read and
                                        /// throws ArgumentNullException for a zero slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Type>(this.typePtr); }
                                        /// <summary>
                                        /// Wraps slot 1.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_GGSubmittalListItemModel GGSubmittalListItemModel { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_GGSubmittalListItemModel>(this.gGSubmittalListItemModelPtr); }
                                        /// <summary>
                                        /// Wraps slot 2, the first get_ slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_AssignedTo Get_AssignedTo { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_AssignedTo>(this.get_AssignedToPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_DueDate Get_DueDate { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_DueDate>(this.get_DueDatePtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Identifier Get_Identifier { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Identifier>(this.get_IdentifierPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Manager Get_Manager { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Manager>(this.get_ManagerPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageIdentifier Get_PackageIdentifier { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageIdentifier>(this.get_PackageIdentifierPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageSpecIdentifier Get_PackageSpecIdentifier { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageSpecIdentifier>(this.get_PackageSpecIdentifierPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageTitle Get_PackageTitle { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageTitle>(this.get_PackageTitlePtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageUid Get_PackageUid { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_PackageUid>(this.get_PackageUidPtr); }
                                        /// <summary>
                                        /// Wraps slot 10 as Func_Get_ResponseId.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_ResponseId Get_ResponseId { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_ResponseId>(this.get_ResponseIdPtr); }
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
