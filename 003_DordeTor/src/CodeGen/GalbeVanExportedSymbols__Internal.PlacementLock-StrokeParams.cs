/*
 * Gives managed code typed access to native tables of function pointers for exported Kotlin types,
 * each table mirrored by a nested struct whose IntPtr fields must sit in the same order as the
 * native table. The private pointer fields hold whatever the struct was filled with, and each
 * property turns one pointer into a Cdecl delegate through Marshal.GetDelegateForFunctionPointer
 * at the moment it is read. Struct-typed fields such as rect, butt or companion are embedded by
 * value, so their pointers continue the parent's sequence of slots rather than pointing elsewhere.
 * Handles returned by one delegate, such as a companion instance or a shape entry, are the values
 * other delegates take as their first argument, which fixes the order in which callers use them.
 */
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct PlacementLockVTable
                            {
                                internal partial struct UnlockedNamespace
                                {
                                    /// <summary>
                                    /// Calls Marshal.GetDelegateForFunctionPointer on every read
                                    /// instead of storing the delegate, so a caller invoking it
                                    /// repeatedly can keep the result in a local. The fully
                                    /// qualified type selects this struct's own Func_Get, because
                                    /// ReadonlyNamespace declares a delegate with the same simple
                                    /// name.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PlacementLockVTable.UnlockedNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PlacementLockVTable.UnlockedNamespace.Func_Get>(getPtr); } }
                                    /// <summary>
                                    /// Cdecl must match how the native side exports the function;
                                    /// on 32-bit x86 a mismatch would leave the stack unbalanced
                                    /// after the call, while on x64 the convention attribute has no
                                    /// practical effect.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationPlacementLock__Internal Func_Get();
                                }

                                /// <summary>
                                /// A table of exactly one pointer, so wherever it is embedded it
                                /// takes a single pointer width and adds one slot to the enclosing
                                /// layout.
                                /// </summary>
                                internal struct ReadonlyNamespace
                                {
                                    /// <summary>
                                    /// Nothing in this struct assigns getPtr, so it keeps whatever
                                    /// value the struct was filled with, for example by
                                    /// Marshal.PtrToStructure or a direct copy of native memory.
                                    /// </summary>
                                    private System.IntPtr getPtr;
                                    /// <summary>
                                    /// Same conversion pattern as the Unlocked entry, but bound to
                                    /// ReadonlyNamespace.Func_Get; the two delegate types are
                                    /// distinct even though their signatures match, so a delegate
                                    /// from one cannot be assigned to the other.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PlacementLockVTable.ReadonlyNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PlacementLockVTable.ReadonlyNamespace.Func_Get>(getPtr); } }
                                    /// <summary>
                                    /// Takes no arguments, so calling the entry is just Get()
                                    /// followed by invoking the result, and the returned handle
                                    /// depends only on the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationPlacementLock__Internal Func_Get();
                                }

                                /// <summary>
                                /// Receives the placement-lock handle as thiz and returns a raw
                                /// IntPtr that the marshaller hands back unchanged, so any reading
                                /// of the memory it points to is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Value(Av2foundationPlacementLock__Internal thiz);
                                /// <summary>
                                /// Returns an unconverted pointer and needs no receiver; several
                                /// tables here declare their own Func_Type of this shape, each one
                                /// a separate nested type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Two pointer slots in fixed order, typePtr then get_PointsPtr; on a
                            /// 64-bit process they sit at offsets 0 and 8 in a 16-byte table, and
                            /// swapping the two fields would make Type call the points getter and
                            /// Get_Points call the type function.
                            /// </summary>
                            internal struct PointsElementVTable
                            {
                                private System.IntPtr typePtr;
                                private System.IntPtr get_PointsPtr;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PointsElementVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PointsElementVTable.Func_Type>(typePtr); } }
                                /// <summary>
                                /// The delegate needs a PointsElement handle as thiz and yields a
                                /// KotlinCollectionsList__Internal, so a caller must hold an
                                /// element handle before it can reach the list.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PointsElementVTable.Func_Get_Points Get_Points { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PointsElementVTable.Func_Get_Points>(get_PointsPtr); } }
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationPointsElement__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Sequential layout places typePtr and get_ValuePtr first and then the
                            /// embedded rect, circle and companion structs inline. On 64-bit that
                            /// gives typePtr at 0, get_ValuePtr at 8, rect.getPtr at 16,
                            /// circle.getPtr at 24 and companion's three pointers at 32, 40 and 48,
                            /// 56 bytes in all. Moving any field, nested ones included, shifts
                            /// every later slot.
                            /// </summary>
                            internal struct StampShapeVTable
                            {
                                private System.IntPtr typePtr;
                                private System.IntPtr get_ValuePtr;
                                /// <summary>
                                /// A public field rather than a property, so callers reach the
                                /// entry as table.rect.Get while the nested struct contributes
                                /// nothing to the layout except its single pointer.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.RectNamespace rect;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CircleNamespace circle;
                                /// <summary>
                                /// Declared last, so its three pointers follow circle's slot
                                /// directly.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable companion;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.Func_Type>(typePtr); } }
                                /// <summary>
                                /// Pairs with Func_Get_Value below: pass a StampShape handle, such
                                /// as the one rect.Get or circle.Get returns, and receive an
                                /// unconverted IntPtr.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.Func_Get_Value Get_Value { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.Func_Get_Value>(get_ValuePtr); } }

                                /// <summary>
                                /// One-slot table whose Get delegate takes nothing and returns a
                                /// StampShape handle; CircleNamespace has the identical shape, so
                                /// only its position in StampShapeVTable tells the two apart.
                                /// </summary>
                                internal struct RectNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.RectNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.RectNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStampShape__Internal Func_Get();
                                }

                                /// <summary>
                                /// Sits directly after rect; swapping rect and circle in the parent
                                /// would swap the handle each Get returns without any compile
                                /// error, since both structs have the same fields and delegate
                                /// signature.
                                /// </summary>
                                internal struct CircleNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CircleNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CircleNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStampShape__Internal Func_Get();
                                }

                                /// <summary>
                                /// Three slots in the order typePtr, instancePtr, fromNamePtr. The
                                /// call order follows from the signatures: Instance() yields the
                                /// companion handle that FromName requires as thiz, and
                                /// FromName(companion, name) then returns a StampShape handle.
                                /// </summary>
                                internal struct CompanionVTable
                                {
                                    private System.IntPtr typePtr;
                                    private System.IntPtr instancePtr;
                                    private System.IntPtr fromNamePtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable.Func_Type>(typePtr); } }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable.Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable.Func_Instance>(instancePtr); } }
                                    /// <summary>
                                    /// The name argument is marshalled as a null-terminated UTF-8
                                    /// buffer that lasts only for the duration of the call, so a
                                    /// name containing "é" reaches the native side as two bytes for
                                    /// that character.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable.Func_FromName FromName { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StampShapeVTable.CompanionVTable.Func_FromName>(fromNamePtr); } }
                                    /// <summary>
                                    /// The first parameter is the companion handle from Instance,
                                    /// not a shape handle; the two have distinct types, so the
                                    /// compiler rejects passing one for the other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStampShape__Internal Func_FromName(Av2foundationStampShapeCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStampShapeCompanion__Internal Func_Instance();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Same shape as PlacementLockVTable.Func_Get_Value but typed on a
                                /// StampShape handle, so a handle of one kind cannot be passed to
                                /// the other table's getter.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Value(Av2foundationStampShape__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Four pointer slots: typePtr, then butt, round and square each
                            /// contributing one getPtr, so on 64-bit the three getters sit at 8, 16
                            /// and 24 in a 32-byte table.
                            /// </summary>
                            internal struct StrokeLineCapVTable
                            {
                                private System.IntPtr typePtr;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.ButtNamespace butt;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.RoundNamespace round;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.SquareNamespace square;
                                /// <summary>
                                /// Unlike StampShapeVTable, this table holds no value getter, only
                                /// the type pointer and the three entry accessors, so the layout is
                                /// typePtr followed directly by the embedded entries.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.Func_Type>(typePtr); } }

                                /// <summary>
                                /// Its sibling RoundNamespace shares a simple name with
                                /// StrokeLineJoinVTable.RoundNamespace; the fully qualified paths
                                /// in each Get property keep them apart, one returning a line-cap
                                /// handle and the other a line-join handle.
                                /// </summary>
                                internal struct ButtNamespace
                                {
                                    private System.IntPtr getPtr;
                                    /// <summary>
                                    /// Invoking the result with no arguments returns a
                                    /// StrokeLineCap handle; the round and square entries below
                                    /// return the same handle type, so only the slot chosen decides
                                    /// which value arrives.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.ButtNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.ButtNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeLineCap__Internal Func_Get();
                                }

                                internal struct RoundNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.RoundNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.RoundNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeLineCap__Internal Func_Get();
                                }

                                internal struct SquareNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.SquareNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineCapVTable.SquareNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeLineCap__Internal Func_Get();
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Same shape as StrokeLineCapVTable: typePtr, then miter, round and
                            /// bevel, each one pointer wide and in that fixed order, 32 bytes on
                            /// 64-bit.
                            /// </summary>
                            internal struct StrokeLineJoinVTable
                            {
                                private System.IntPtr typePtr;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.MiterNamespace miter;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.RoundNamespace round;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.BevelNamespace bevel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.Func_Type>(typePtr); } }

                                /// <summary>
                                /// First entry slot, directly after typePtr at offset 8 on 64-bit.
                                /// </summary>
                                internal struct MiterNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.MiterNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.MiterNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeLineJoin__Internal Func_Get();
                                }

                                internal struct RoundNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.RoundNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.RoundNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeLineJoin__Internal Func_Get();
                                }

                                /// <summary>
                                /// Last slot of the table; a new entry struct belongs after bevel
                                /// only if the native table appends its pointer at the same place.
                                /// </summary>
                                internal struct BevelNamespace
                                {
                                    private System.IntPtr getPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.BevelNamespace.Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeLineJoinVTable.BevelNamespace.Func_Get>(getPtr); } }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStrokeLineJoin__Internal Func_Get();
                                }

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            internal partial struct StrokeParamsVTable
                            {
                                /// <summary>
                                /// In this declaration the pointers run in this order: typePtr and
                                /// strokeParamsPtr, six property getters, six componentN slots,
                                /// then copy, equals, hashCode, toString, transform, updateColor
                                /// and updateStrokeWidth, which is 21 pointers or 168 bytes on
                                /// 64-bit before companion.
                                /// </summary>
                                private System.IntPtr typePtr;
                                private System.IntPtr strokeParamsPtr;
                                private System.IntPtr get_StrokePtr;
                                private System.IntPtr get_StrokeDashArrayPtr;
                                private System.IntPtr get_StrokeLineCapPtr;
                                private System.IntPtr get_StrokeLineJoinPtr;
                                private System.IntPtr get_StrokeMiterLimitPtr;
                                private System.IntPtr get_StrokeWidthPtr;
                                /// <summary>
                                /// The six componentN slots have no property here but must stay
                                /// declared: removing one shifts copyPtr and every pointer after it
                                /// back one slot, so Copy would call whatever the native table
                                /// holds at equals' position.
                                /// </summary>
                                private System.IntPtr component1;
                                private System.IntPtr component2;
                                private System.IntPtr component3;
                                private System.IntPtr component4;
                                private System.IntPtr component5;
                                private System.IntPtr component6;
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr toStringPtr;
                                private System.IntPtr transformPtr;
                                private System.IntPtr updateColorPtr;
                                private System.IntPtr updateStrokeWidthPtr;
                                /// <summary>
                                /// Embedded after the 21 pointers declared above in this
                                /// declaration, so its own pointers begin at the very next slot.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable companion;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Type>(typePtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_StrokeParams StrokeParams { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_StrokeParams>(strokeParamsPtr); } }
                                /// <summary>
                                /// The six getters map one-to-one onto the pointers declared right
                                /// after strokeParamsPtr, in the same order, each reading its own
                                /// field.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_Stroke Get_Stroke { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_Stroke>(get_StrokePtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeDashArray Get_StrokeDashArray { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeLineCap Get_StrokeLineCap { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeLineCap>(get_StrokeLineCapPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeLineJoin Get_StrokeLineJoin { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeMiterLimit Get_StrokeMiterLimit { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeWidth Get_StrokeWidth { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Get_StrokeWidth>(get_StrokeWidthPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Copy>(copyPtr); } }
                                /// <summary>
                                /// The Kotlin prefix keeps this property and KotlinHashCode and
                                /// KotlinToString from hiding the Equals, GetHashCode and ToString
                                /// methods the struct inherits from object, which a property named
                                /// Equals or ToString would do.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Equals>(equalsPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_HashCode KotlinHashCode { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_HashCode>(hashCodePtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_ToString KotlinToString { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_ToString>(toStringPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Transform Transform { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_Transform>(transformPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_UpdateColor UpdateColor { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_UpdateColor>(updateColorPtr); } }
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_UpdateStrokeWidth UpdateStrokeWidth { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.Func_UpdateStrokeWidth>(updateStrokeWidthPtr); } }

                                internal partial struct CompanionVTable
                                {
                                    /// <summary>
                                    /// Seventeen pointers are declared here: type, instance,
                                    /// thirteen property getters and two further functions, 136
                                    /// bytes on 64-bit. Only Type, Instance and
                                    /// Get_DashArrayOptions are wrapped in this declaration, yet
                                    /// every slot keeps its place so the later pointers line up
                                    /// with the native table.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr instancePtr;
                                    private System.IntPtr get_DashArrayOptionsPtr;
                                    private System.IntPtr get_DefaultHighlighterStrokeWidthPtr;
                                    private System.IntPtr get_DefaultStrokePtr;
                                    private System.IntPtr get_DefaultStrokeDashArrayPtr;
                                    private System.IntPtr get_DefaultStrokeLineCapPtr;
                                    private System.IntPtr get_DefaultStrokeLineJoinPtr;
                                    private System.IntPtr get_DefaultStrokeMiterLimitPtr;
                                    private System.IntPtr get_DefaultStrokeWidthPtr;
                                    private System.IntPtr get_DefaultTextBackgroundColorPtr;
                                    private System.IntPtr get_FallbackTransparentWidthPtr;
                                    private System.IntPtr get_HighlighterWidthOptionsPtr;
                                    private System.IntPtr get_MaxDashArrayLengthPtr;
                                    private System.IntPtr get_WidthOptionsPtr;
                                    private System.IntPtr initialStrokeParamsForPtr;
                                    private System.IntPtr widthOptionsForTypePtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable.Func_Type>(typePtr); } }
                                    /// <summary>
                                    /// Instance is the wrapped function here that returns a
                                    /// companion handle; in StampShapeVTable.CompanionVTable the
                                    /// same kind of handle is the receiver FromName requires.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable.Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable.Func_Instance>(instancePtr); } }
                                    /// <summary>
                                    /// Reads get_DashArrayOptionsPtr, the third slot in this table,
                                    /// directly after instancePtr, so it depends on typePtr and
                                    /// instancePtr keeping their positions.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable.Func_Get_DashArrayOptions Get_DashArrayOptions { get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StrokeParamsVTable.CompanionVTable.Func_Get_DashArrayOptions>(get_DashArrayOptionsPtr); } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
