/*
 * Exposes native function tables to managed code as structs of raw function pointers, and wraps
 * each pointer in a typed delegate so managed callers can invoke it. Each table struct keeps its
 * pointer fields in a fixed sequential order. The nested namespace structs embed those tables by
 * value, so where each table sits in memory depends on the size and order of everything declared
 * before it. A caller reads a table, asks one of its properties for a delegate, and calls that
 * delegate with the Cdecl convention. Member calls pass the instance as their first argument, and
 * values cross the boundary as __Internal structs, one-byte bools, floats, ints or raw IntPtr
 * results.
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
                            internal unsafe partial struct SheetsNamespace
                            {
                                internal unsafe partial struct SheetsACMNamespaceVTable
                                {
                                    internal unsafe partial struct BimdocsQaNamespace
                                    {
                                        /// <summary>
                                        /// Each read of Get builds a new delegate from getPtr
                                        /// through Marshal.GetDelegateForFunctionPointer, so the
                                        /// conversion cost is paid on every access. A caller that
                                        /// invokes it in a loop can keep the returned delegate
                                        /// instead. If getPtr is IntPtr.Zero, the conversion throws
                                        /// at this access, before anything is called.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsQaNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                // The generic argument fixes the signature the raw
                                                // address is treated as having. Nothing here checks
                                                // it against the native function. A mismatch in
                                                // return type or calling convention shows up as a
                                                // wrong value or a damaged stack at call time, not
                                                // as an error in this getter.
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsQaNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Cdecl makes the caller remove the arguments after the
                                        /// call. The marshaler builds every call through Func_Get
                                        /// with this convention, so it has to agree with how the
                                        /// target function expects to be called.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsSheetsACMNamespace__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Has the same single-slot shape as the struct above: one
                                    /// pointer field and one accessor. Its size is exactly one
                                    /// pointer, 8 bytes on a 64-bit process and 4 on a 32-bit one,
                                    /// which counts wherever it is embedded by value.
                                    /// </summary>
                                    internal unsafe struct BimdocsStgNamespace
                                    {
                                        /// <summary>
                                        /// As the only field, getPtr sits at offset 0. Whatever
                                        /// fills this struct must place the function address there
                                        /// before Get is read.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;
                                        /// <summary>
                                        /// Converts getPtr on each access, in the same way as the
                                        /// accessor in the struct above. The delegate type is the
                                        /// one nested in this struct, so it is a distinct type even
                                        /// though its signature matches the others.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsStgNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                // Uses this struct's own Func_Get type argument.
                                                // Each of these otherwise identical structs must use
                                                // its own nested delegate type, or the accessor
                                                // would return another struct's delegate type.
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsStgNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The calling convention has to be declared again on each
                                        /// nested delegate. The attribute applies only to the
                                        /// delegate type it decorates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsSheetsACMNamespace__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Another single-pointer table with the same layout, so its
                                    /// size is also one pointer.
                                    /// </summary>
                                    internal unsafe struct BimdocsNamespace
                                    {
                                        /// <summary>
                                        /// This slot alone must hold the function address; there is
                                        /// no second field to fall back on.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                // Converts getPtr through the generic marshaling
                                                // call with this struct's own delegate type. Reading
                                                // Get while getPtr is IntPtr.Zero throws here.
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The result is again a SheetsSheetsACMNamespace__Internal
                                        /// returned by value, so all five Get delegates produce the
                                        /// same kind of instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsSheetsACMNamespace__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Another single-pointer table, laid out exactly like the
                                    /// others in this group.
                                    /// </summary>
                                    internal unsafe struct BimdocsEmeaStgNamespace
                                    {
                                        /// <summary>
                                        /// Sits at offset 0, as in its sibling structs.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsEmeaStgNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                // Builds the delegate from getPtr on every read.
                                                // Callers may cache the result instead of reading
                                                // Get again.
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsEmeaStgNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsSheetsACMNamespace__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// The last of the single-pointer tables in this group. Its
                                    /// layout and accessor behave like those before it.
                                    /// </summary>
                                    internal unsafe struct BimdocsEmeaNamespace
                                    {
                                        /// <summary>
                                        /// The only field, so the struct is one pointer wide.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsEmeaNamespace.Func_Get Get
                                        {
                                            get
                                            {
                                                // Performs the same per-access conversion. A stale
                                                // or zero address here fails the same way as in the
                                                // sibling structs.
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsEmeaNamespace.Func_Get>(getPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Same signature as the other Func_Get delegates. Any of
                                        /// their results can be passed as thiz to the delegates
                                        /// below.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsSheetsACMNamespace__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Takes as thiz an instance of the type the Get delegates
                                    /// return, and returns an environment __Internal struct by
                                    /// value. The returned struct must match the native layout,
                                    /// just as the argument must.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.NetworkForgeAPIEnvironment__Internal Func_Get_ForgeAPIEnvironment(global::CodeGen.SheetsSheetsACMNamespace__Internal thiz);
                                    /// <summary>
                                    /// Takes the same instance type as thiz and returns a region
                                    /// __Internal struct by value, so the same layout rules apply
                                    /// to both the argument and the result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.NetworkForgeRegion__Internal Func_Get_ForgeRegion(global::CodeGen.SheetsSheetsACMNamespace__Internal thiz);
                                    /// <summary>
                                    /// Returns a raw IntPtr rather than a marshaled .NET string. No
                                    /// conversion or freeing happens on this side, so the caller
                                    /// decides how to read the pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Get_Namespace(global::CodeGen.SheetsSheetsACMNamespace__Internal thiz);
                                    /// <summary>
                                    /// Takes no instance and returns a raw IntPtr. It can therefore
                                    /// be called before any instance exists.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Type();
                                }
                                /// <summary>
                                /// The only field is the embedded table. AdaptersNamespace is
                                /// therefore exactly as large as BoundingBoxVTable: 15 pointers,
                                /// which is 120 bytes on 64-bit or 60 on 32-bit.
                                /// </summary>
                                internal unsafe struct AdaptersNamespace
                                {
                                    /// <summary>
                                    /// Embedded by value, not held by reference. Its pointer slots
                                    /// are part of this struct's own memory at offset 0.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable boundingBox;
                                    /// <summary>
                                    /// Holds 15 pointer slots in a fixed order. Each slot's offset
                                    /// is its position times the pointer size, so inserting,
                                    /// removing or reordering any field shifts every slot after it.
                                    /// On 64-bit, for example, typePtr is at 0, copyPtr at 80 and
                                    /// toStringPtr at 112.
                                    /// </summary>
                                    internal unsafe struct BoundingBoxVTable
                                    {
                                        /// <summary>
                                        /// The first slot, at offset 0, is read only through the
                                        /// Type property.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Holds the address of the function that creates a box
                                        /// from four floats, reached through the BoundingBox
                                        /// property.
                                        /// </summary>
                                        private global::System.IntPtr boundingBoxPtr;
                                        /// <summary>
                                        /// The four getter slots run MaxX, MaxY, MinX, MinY. This
                                        /// is not the parameter order of Func_BoundingBox and
                                        /// Func_Copy (minX, minY, maxX, maxY), so slots and
                                        /// parameters must not be matched by position.
                                        /// </summary>
                                        private global::System.IntPtr get_MaxXPtr;
                                        private global::System.IntPtr get_MaxYPtr;
                                        private global::System.IntPtr get_MinXPtr;
                                        private global::System.IntPtr get_MinYPtr;
                                        /// <summary>
                                        /// component1 through component4 have no accessor here, but
                                        /// each still takes a slot. Removing the four of them would
                                        /// move copyPtr on 64-bit from offset 80, its index 10
                                        /// times 8, to offset 48, index 6 times 8. Copy and every
                                        /// later property would then read the wrong address.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr component3;
                                        private global::System.IntPtr component4;
                                        /// <summary>
                                        /// Index 10, at byte offset 80 on 64-bit and 40 on 32-bit.
                                        /// Read only through the Copy property.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        /// <summary>
                                        /// The equality, hash, list and string slots follow copyPtr
                                        /// in this order, at offsets 88, 96, 104 and 112 on 64-bit.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        private global::System.IntPtr toListPtr;
                                        /// <summary>
                                        /// The last slot. On 64-bit it ends the table at 120 bytes,
                                        /// the size that ModelsNamespace-style embedding relies on.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;
                                        /// <summary>
                                        /// Converts typePtr into a no-argument delegate on each
                                        /// read. Invoking it yields a raw IntPtr.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the creation delegate. Calling it with (1, 2, 3,
                                        /// 4) passes minX=1, minY=2, maxX=3 and maxY=4, in that
                                        /// order.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_BoundingBox BoundingBox
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_BoundingBox>(boundingBoxPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a delegate that takes an existing box as thiz
                                        /// and returns a float. The box must come from the creation
                                        /// or copy delegate of this same table.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MaxX Get_MaxX
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MaxX>(get_MaxXPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Converts get_MaxYPtr on each read. As with the other
                                        /// getters, a zero slot throws here rather than at invoke
                                        /// time.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MaxY Get_MaxY
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MaxY>(get_MaxYPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_MinXPtr, the fifth slot.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MinX Get_MinX
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MinX>(get_MinXPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_MinYPtr, the sixth and last of the getter
                                        /// slots.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MinY Get_MinY
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Get_MinY>(get_MinYPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a delegate that needs the source box and all
                                        /// four floats. There are no optional arguments, so every
                                        /// value must be supplied even when unchanged.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposed as KotlinEquals and not Equals. Calling Equals
                                        /// on this struct reaches the inherited ValueType.Equals,
                                        /// which compares the table's pointer fields, not the
                                        /// boxes.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Exposed under a prefixed name for the same reason.
                                        /// GetHashCode on the struct hashes the table itself, not a
                                        /// box.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns a delegate that turns a box into a
                                        /// KotlinCollectionsList__Internal handle. Reading the
                                        /// list's elements needs that list type's own functions.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_ToList ToList
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_ToList>(toListPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Named KotlinToString so that ToString on the struct
                                        /// keeps describing the managed struct. This property
                                        /// returns the native text delegate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace.BoundingBoxVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The parameters come min first, then max. With minX=0,
                                        /// minY=0, maxX=10 and maxY=5 the call passes four 32-bit
                                        /// floats in exactly that sequence.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsAdaptersBoundingBox__Internal Func_BoundingBox(float minX, float minY, float maxX, float maxY);
                                        /// <summary>
                                        /// thiz comes first, followed by the same four floats in
                                        /// the same order as creation. The result is a new
                                        /// SheetsAdaptersBoundingBox__Internal returned by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsAdaptersBoundingBox__Internal Func_Copy(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz, float minX, float minY, float maxX, float maxY);
                                        /// <summary>
                                        /// The one-byte return marshaling matters here. Without it,
                                        /// a .NET bool return is marshaled as a 4-byte value, and
                                        /// bytes the native side never set could turn false into
                                        /// true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                        /// <summary>
                                        /// Each getter takes only the box and returns a single
                                        /// 32-bit float.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate float Func_Get_MaxX(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate float Func_Get_MaxY(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate float Func_Get_MinX(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate float Func_Get_MinY(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        /// <summary>
                                        /// The hash is a 32-bit int, matching the width of the
                                        /// managed int it lands in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        /// <summary>
                                        /// Takes the box and returns a list handle by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_ToList(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        /// <summary>
                                        /// The text comes back as an IntPtr. Nothing here converts
                                        /// it to a string or frees it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_ToString(global::CodeGen.SheetsAdaptersBoundingBox__Internal thiz);
                                        /// <summary>
                                        /// Takes no instance, like the type delegate of the sheets
                                        /// table above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
                                    }
                                }
                                /// <summary>
                                /// Embeds the share table as its only field. The struct is four
                                /// pointers wide, 32 bytes on 64-bit.
                                /// </summary>
                                internal unsafe struct ApiRequestsNamespace
                                {
                                    /// <summary>
                                    /// Embedded by value, so its four slots start at this struct's
                                    /// offset 0.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable sheetShareApi;
                                    /// <summary>
                                    /// Four slots in the order type, constructor, single share,
                                    /// multiple share, at 0, 8, 16 and 24 on 64-bit. Each property
                                    /// reads exactly one of them.
                                    /// </summary>
                                    internal unsafe struct SheetShareApiVTable
                                    {
                                        /// <summary>
                                        /// At offset 0, reached through Type.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// The factory slot, which produces the instance later
                                        /// passed as thiz.
                                        /// </summary>
                                        private global::System.IntPtr sheetShareApiPtr;
                                        /// <summary>
                                        /// Holds the single-sheet share function address.
                                        /// </summary>
                                        private global::System.IntPtr shareSheetBlockingPtr;
                                        /// <summary>
                                        /// Holds the multi-sheet variant; it sits right after the
                                        /// single-sheet slot.
                                        /// </summary>
                                        private global::System.IntPtr shareSheetsBlockingPtr;
                                        /// <summary>
                                        /// Converts typePtr on each access.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The returned delegate takes a ProjectUid__Internal and a
                                        /// NetworkNetwork__Internal. Its result is the only way
                                        /// shown to obtain the thiz the share delegates need.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_SheetShareApi SheetShareApi
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_SheetShareApi>(sheetShareApiPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Converts shareSheetBlockingPtr on every read. A zero
                                        /// slot throws here.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_ShareSheetBlocking ShareSheetBlocking
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_ShareSheetBlocking>(shareSheetBlockingPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the delegate that takes a list of uids instead
                                        /// of one uid.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_ShareSheetsBlocking ShareSheetsBlocking
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace.SheetShareApiVTable.Func_ShareSheetsBlocking>(shareSheetsBlockingPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Both flags are marshaled as single bytes. Both are plain
                                        /// bools, so swapping includePublicMarkups and
                                        /// includePrivateMarkups compiles without warning and
                                        /// silently changes the request. The result is a raw IntPtr
                                        /// that this side neither reads nor frees.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_ShareSheetBlocking(global::CodeGen.SheetsApiRequestsSheetShareApi__Internal thiz, global::CodeGen.SheetUid__Internal uid, [MarshalAsAttribute(UnmanagedType.U1)] bool includePublicMarkups, [MarshalAsAttribute(UnmanagedType.U1)] bool includePrivateMarkups);
                                        /// <summary>
                                        /// Same as the single-sheet delegate, except uids is a
                                        /// KotlinCollectionsList__Internal handle. The list must be
                                        /// built on the native side in the form that type expects
                                        /// before the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_ShareSheetsBlocking(global::CodeGen.SheetsApiRequestsSheetShareApi__Internal thiz, global::CodeGen.KotlinCollectionsList__Internal uids, [MarshalAsAttribute(UnmanagedType.U1)] bool includePublicMarkups, [MarshalAsAttribute(UnmanagedType.U1)] bool includePrivateMarkups);
                                        /// <summary>
                                        /// Needs both a project uid and a network handle. Its
                                        /// result feeds the two share delegates above as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::CodeGen.SheetsApiRequestsSheetShareApi__Internal Func_SheetShareApi(global::CodeGen.ProjectUid__Internal projectUid, global::CodeGen.NetworkNetwork__Internal network);
                                        /// <summary>
                                        /// Takes no instance and returns a raw IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate global::System.IntPtr Func_Type();
                                    }
                                }
                                internal unsafe partial struct ModelsNamespace
                                {
                                    /// <summary>
                                    /// Model tables are embedded by value in this exact order, so
                                    /// each field's offset is the total size of the tables before
                                    /// it. recentSheetModel is ten pointers, so on 64-bit it spans
                                    /// 0 to 80 and sheetFavoriteModel starts at 80.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable recentSheetModel;
                                    /// <summary>
                                    /// Its offset depends on RecentSheetModelVTable's size. Adding
                                    /// a slot there moves this table and every one after it.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetFavoriteModelVTable sheetFavoriteModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetHistoryItemModelVTable sheetHistoryItemModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetHistoryModelVTable sheetHistoryModel;
                                    /// <summary>
                                    /// Its offset is the sum of the four tables above it. A change
                                    /// to any of their sizes moves it.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetListModelVTable sheetListModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetLogFilterVTable sheetLogFilter;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetLogOrderVTable sheetLogOrder;
                                    /// <summary>
                                    /// A table in the middle of the run. Reordering the fields
                                    /// around it changes which native table each name reads.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetModelVTable sheetModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetNavigationVTable sheetNavigation;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetPermissionModelVTable sheetPermissionModel;
                                    /// <summary>
                                    /// Like the others, it must stay in its position for the
                                    /// offsets after it to hold.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetPermissionsVTable sheetPermissions;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetTagModelVTable sheetTagModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetTextModelVTable sheetTextModel;
                                    /// <summary>
                                    /// The second-to-last table, placed just before the two
                                    /// version-set tables.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetViewFilterVTable sheetViewFilter;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.VersionSetAggregateModelVTable versionSetAggregateModel;
                                    /// <summary>
                                    /// The last embedded table. Its offset equals the combined size
                                    /// of the fifteen tables before it.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.VersionSetModelVTable versionSetModel;
                                    internal unsafe partial struct RecentSheetModelVTable
                                    {
                                        /// <summary>
                                        /// The first of ten slots, at offset 0, read by Type.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// The constructor slot at offset 8 on 64-bit, read through
                                        /// RecentSheetModel.
                                        /// </summary>
                                        private global::System.IntPtr recentSheetModelPtr;
                                        /// <summary>
                                        /// The getter slots follow: last-viewed date at offset 16,
                                        /// then the sheet model at offset 24.
                                        /// </summary>
                                        private global::System.IntPtr get_LastViewedDatePtr;
                                        private global::System.IntPtr get_SheetModelPtr;
                                        /// <summary>
                                        /// component1 and component2 have no accessor here but take
                                        /// offsets 32 and 40 on 64-bit. Without them, copyPtr would
                                        /// fall from 48 to 32, and Copy would read the wrong
                                        /// address.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        /// <summary>
                                        /// Sits at offset 48 on 64-bit, with equality, hash and
                                        /// string at 56, 64 and 72 after it.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        /// <summary>
                                        /// The last slot. It ends the table at 80 bytes on 64-bit,
                                        /// which sets where sheetFavoriteModel begins.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;
                                        /// <summary>
                                        /// Converts typePtr into a delegate on each read.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the delegate that creates a recent-sheet
                                        /// instance from recentSheetModelPtr. The conversion
                                        /// repeats on every access.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_RecentSheetModel RecentSheetModel
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_RecentSheetModel>(recentSheetModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_LastViewedDatePtr, the third slot.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Get_LastViewedDate Get_LastViewedDate
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Get_LastViewedDate>(get_LastViewedDatePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads get_SheetModelPtr, the slot just before the two
                                        /// component slots.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Get_SheetModel Get_SheetModel
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Get_SheetModel>(get_SheetModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads copyPtr at offset 48 on 64-bit. It depends on the
                                        /// component slots above staying in place.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Named KotlinEquals so that Equals on this struct stays
                                        /// the inherited ValueType comparison of the table's
                                        /// pointers.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Converts hashCodePtr. GetHashCode on the struct would
                                        /// hash the table, not the model.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The final accessor, which reads toStringPtr in the last
                                        /// slot. ToString on the struct is left to describe the
                                        /// managed struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.RecentSheetModelVTable.Func_ToString>(toStringPtr);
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
