/*
 * Mirrors two native tables of function pointers, one for a matrix type and one for a
 * polygonal-area type, so that C# code can call those functions through Cdecl delegates. Each
 * table is a run of private IntPtr slots, and their declaration order fixes each slot's offset.
 * Each callable slot has a public property that turns the stored pointer into a typed delegate
 * with Marshal.GetDelegateForFunctionPointer when the property is read. Values cross the boundary
 * as __Internal handle types, and the receiver is passed explicitly as a first argument named
 * thiz.
 */
using System;
using System.Runtime.CompilerServices;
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
                            internal partial struct GeometryNamespace
                            {
                                /// <summary>
                                /// C# structs use sequential layout by default, so these fields sit
                                /// in declaration order, one pointer wide each. On 64-bit that is
                                /// 25 slots (200 bytes) followed by the companion's 10 slots (80
                                /// bytes), 280 bytes in all, or 140 on 32-bit. The struct is only
                                /// usable when its bytes match the native table exactly.
                                /// Reordering, adding or removing a field shifts every later
                                /// offset, and a property would then call the wrong function.
                                /// </summary>
                                internal struct MatrixVTable
                                {
                                    /// <summary>
                                    /// Slot 0 holds a function that takes no arguments and returns
                                    /// a raw pointer; it is read through Type.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1 (offset 8 on 64-bit) creates a matrix from six
                                    /// floats. It takes no receiver, unlike most slots after it.
                                    /// </summary>
                                    private System.IntPtr matrixPtr;
                                    /// <summary>
                                    /// Slots 2 to 7 (offsets 16 to 56 on 64-bit) each read one
                                    /// float component, A to F, from a matrix handle.
                                    /// </summary>
                                    private System.IntPtr get_APtr;
                                    private System.IntPtr get_BPtr;
                                    private System.IntPtr get_CPtr;
                                    private System.IntPtr get_DPtr;
                                    private System.IntPtr get_EPtr;
                                    private System.IntPtr get_FPtr;
                                    /// <summary>
                                    /// Returns a new matrix handle rather than changing the
                                    /// receiver's handle.
                                    /// </summary>
                                    private System.IntPtr get_InvertedPtr;
                                    private System.IntPtr clonePtr;
                                    /// <summary>
                                    /// Slots 10 to 15 (offsets 80 to 120 on 64-bit) have no
                                    /// property, but they still take up space, so copyPtr lands at
                                    /// offset 128. Removing them would misalign every later slot,
                                    /// including the companion.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component2;
                                    private System.IntPtr component3;
                                    private System.IntPtr component4;
                                    private System.IntPtr component5;
                                    private System.IntPtr component6;
                                    /// <summary>
                                    /// The copy function takes the receiver plus six floats, in the
                                    /// same a-to-f order as the creating function in slot 1.
                                    /// </summary>
                                    private System.IntPtr copyPtr;
                                    /// <summary>
                                    /// Reached through KotlinEquals. The other argument is a
                                    /// general KotlinAny handle, so it is not limited to matrices.
                                    /// </summary>
                                    private System.IntPtr equalsPtr;
                                    private System.IntPtr hashCodePtr;
                                    /// <summary>
                                    /// The next three slots each take a matrix handle and return a
                                    /// matrix handle. Round also takes an int count of decimals.
                                    /// </summary>
                                    private System.IntPtr onlyScalePtr;
                                    private System.IntPtr roundPtr;
                                    private System.IntPtr stripTranslationPtr;
                                    /// <summary>
                                    /// The function takes two matrix handles: the receiver and the
                                    /// operand m.
                                    /// </summary>
                                    private System.IntPtr timesPtr;
                                    /// <summary>
                                    /// This per-instance ToList is separate from the companion's
                                    /// toListPtr. That one takes the matrix as an ordinary argument
                                    /// rather than as thiz.
                                    /// </summary>
                                    private System.IntPtr toListPtr;
                                    /// <summary>
                                    /// The last own slot, index 24, at offset 192 on 64-bit.
                                    /// </summary>
                                    private System.IntPtr toStringPtr;
                                    /// <summary>
                                    /// CompanionVTable is a struct, so it is embedded by value. Its
                                    /// ten slots follow toStringPtr directly at offset 200 on
                                    /// 64-bit, rather than being reached through a stored address.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable companion;
                                    /// <summary>
                                    /// Ten pointer slots, 80 bytes on 64-bit, laid out in
                                    /// declaration order under the same rules as the outer table.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// The companion has its own type slot at its offset 0,
                                        /// separate from the outer table's typePtr.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// The Instance function takes no arguments and returns the
                                        /// companion handle. Every other companion function except
                                        /// Type takes that handle as thiz, so Instance has to be
                                        /// called first.
                                        /// </summary>
                                        private System.IntPtr instancePtr;
                                        /// <summary>
                                        /// Builds a matrix from a Kotlin list handle. toListPtr
                                        /// below goes the other way, taking the matrix as an
                                        /// argument.
                                        /// </summary>
                                        private System.IntPtr fromListPtr;
                                        private System.IntPtr identityPtr;
                                        private System.IntPtr rotatePtr;
                                        /// <summary>
                                        /// Two overloads sit in adjacent slots: Scale takes one
                                        /// float s, and Scale_ takes separate x and y floats.
                                        /// </summary>
                                        private System.IntPtr scalePtr;
                                        private System.IntPtr scale_Ptr;
                                        private System.IntPtr toListPtr;
                                        /// <summary>
                                        /// Another adjacent pair: Translate takes a vector handle,
                                        /// and Translate_ takes x and y floats.
                                        /// </summary>
                                        private System.IntPtr translatePtr;
                                        private System.IntPtr translate_Ptr;
                                        /// <summary>
                                        /// Each read builds a delegate from the stored pointer, and
                                        /// nothing is cached in the struct. A zero slot makes the
                                        /// getter throw an ArgumentNullException.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Read this first and keep the returned companion handle
                                        /// for the calls below.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_FromList FromList { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FromList>(fromListPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Identity Identity { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Identity>(identityPtr); }
                                        /// <summary>
                                        /// Takes the companion handle and one float angle, named
                                        /// radians, and returns a new matrix handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Rotate Rotate { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Rotate>(rotatePtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Scale Scale { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Scale>(scalePtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Scale_ Scale_ { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Scale_>(scale_Ptr); }
                                        /// <summary>
                                        /// This property's type is the companion's Func_ToList,
                                        /// which takes a matrix argument. The outer table's
                                        /// Func_ToList takes only thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_ToList ToList { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToList>(toListPtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Translate Translate { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Translate>(translatePtr); }
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.CompanionVTable.Func_Translate_ Translate_ { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Translate_>(translate_Ptr); }

                                        /// <summary>
                                        /// The Cdecl attribute has to match how the native
                                        /// functions were compiled. On 32-bit x86 a mismatch would
                                        /// leave the stack unbalanced after each call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_FromList(Av2foundationGeometryMatrixCompanion__Internal thiz, KotlinCollectionsList__Internal values);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Identity(Av2foundationGeometryMatrixCompanion__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments, because this call produces the
                                        /// companion handle that the other signatures here take as
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrixCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Rotate(Av2foundationGeometryMatrixCompanion__Internal thiz, float radians);
                                        /// <summary>
                                        /// Scales by a single float factor; Func_Scale_ below takes
                                        /// separate x and y factors.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Scale(Av2foundationGeometryMatrixCompanion__Internal thiz, float s);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Scale_(Av2foundationGeometryMatrixCompanion__Internal thiz, float x, float y);
                                        /// <summary>
                                        /// Returns a KotlinCollectionsList handle, so the caller
                                        /// works through that handle's own functions, not a managed
                                        /// list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_ToList(Av2foundationGeometryMatrixCompanion__Internal thiz, Av2foundationGeometryMatrix__Internal matrix);
                                        /// <summary>
                                        /// Takes a vector handle; Func_Translate_ below takes two
                                        /// floats.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Translate(Av2foundationGeometryMatrixCompanion__Internal thiz, Av2foundationGeometryVector__Internal v);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Translate_(Av2foundationGeometryMatrixCompanion__Internal thiz, float x, float y);
                                        /// <summary>
                                        /// Returns an unmarshaled IntPtr, so the caller decides how
                                        /// to interpret it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Uses the outer table's nested Func_Type, a distinct delegate
                                    /// type from the companion's, even though both signatures are
                                    /// identical.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                    /// <summary>
                                    /// Calls the creating function in slot 1. No existing handle is
                                    /// needed.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Matrix Matrix { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Matrix>(matrixPtr); }
                                    /// <summary>
                                    /// The six getters share one shape, taking a matrix handle and
                                    /// returning a float, but each has its own delegate type.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_A Get_A { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_A>(get_APtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_B Get_B { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_B>(get_BPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_C Get_C { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_C>(get_CPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_D Get_D { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_D>(get_DPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_E Get_E { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_E>(get_EPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_F Get_F { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_F>(get_FPtr); }
                                    /// <summary>
                                    /// Returns a new matrix handle for the inverted matrix.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Get_Inverted Get_Inverted { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Inverted>(get_InvertedPtr); }
                                    /// <summary>
                                    /// Clone takes only the receiver, while Copy below takes six
                                    /// replacement floats.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Clone Clone { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Clone>(clonePtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Copy Copy { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                    /// <summary>
                                    /// The Kotlin prefix on these three members keeps them apart
                                    /// from the Equals, GetHashCode and ToString members every .NET
                                    /// struct inherits.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Equals KotlinEquals { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_HashCode KotlinHashCode { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                    /// <summary>
                                    /// OnlyScale, Round and StripTranslation all take a matrix
                                    /// handle and return a matrix handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_OnlyScale OnlyScale { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_OnlyScale>(onlyScalePtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Round Round { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Round>(roundPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_StripTranslation StripTranslation { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_StripTranslation>(stripTranslationPtr); }
                                    /// <summary>
                                    /// Combines the receiver with a second matrix handle m.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_Times Times { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Times>(timesPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_ToList ToList { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToList>(toListPtr); }
                                    /// <summary>
                                    /// Produces a raw pointer, not a managed string, so it still
                                    /// has to be converted after the call.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.MatrixVTable.Func_ToString KotlinToString { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }

                                    /// <summary>
                                    /// Returns a matrix handle built from the receiver alone.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Clone(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// The six floats follow the receiver in a-to-f order, matching
                                    /// Func_Matrix.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Copy(Av2foundationGeometryMatrix__Internal thiz, float a, float b, float c, float d, float e, float f);
                                    /// <summary>
                                    /// The U1 marshaling reads the bool result as one byte. Without
                                    /// it, the default bool marshaling reads four bytes, and bytes
                                    /// the callee did not set could turn false into true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(Av2foundationGeometryMatrix__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Func_Get_A to Func_Get_F all return a 32-bit float read
                                    /// through the receiver handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_A(Av2foundationGeometryMatrix__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_B(Av2foundationGeometryMatrix__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_C(Av2foundationGeometryMatrix__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_D(Av2foundationGeometryMatrix__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_E(Av2foundationGeometryMatrix__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_F(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Returns a matrix handle; the receiver is passed as the only
                                    /// argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Inverted(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Returns a 32-bit int hash taken from the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Has no thiz parameter, unlike the other instance signatures,
                                    /// because it creates the matrix.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Matrix(float a, float b, float c, float d, float e, float f);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_OnlyScale(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Decimals is a plain int passed by value alongside the
                                    /// receiver handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Round(Av2foundationGeometryMatrix__Internal thiz, int decimals);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_StripTranslation(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Both arguments are matrix handles; the result is a third
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationGeometryMatrix__Internal Func_Times(Av2foundationGeometryMatrix__Internal thiz, Av2foundationGeometryMatrix__Internal m);
                                    /// <summary>
                                    /// Returns a list handle, not a managed collection.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_ToList(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Returns a raw IntPtr, not a string, so no string marshaling
                                    /// happens here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_ToString(Av2foundationGeometryMatrix__Internal thiz);
                                    /// <summary>
                                    /// Takes no arguments and returns a raw pointer, in the same
                                    /// form as the companion's Func_Type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_Type();
                                }

                                internal partial struct PolygonalAreaVTable
                                {
                                    /// <summary>
                                    /// The same layout rules apply here. On 64-bit, ten pointer
                                    /// slots take offsets 0 to 72, and the companion field starts
                                    /// at offset 80.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1 holds the creating function, read through the
                                    /// PolygonalArea property.
                                    /// </summary>
                                    private System.IntPtr polygonalAreaPtr;
                                    /// <summary>
                                    /// Points are read through Get_Points at offset 16 on 64-bit.
                                    /// </summary>
                                    private System.IntPtr get_PointsPtr;
                                    private System.IntPtr bordersPtr;
                                    /// <summary>
                                    /// component1 at offset 32 has no property, but it keeps
                                    /// containsPtr at offset 40.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr containsPtr;
                                    /// <summary>
                                    /// The copy, equals, hash and string slots take offsets 48 to
                                    /// 72 in that order. Every slot keeps its place whether or not
                                    /// a property reads it.
                                    /// </summary>
                                    private System.IntPtr copyPtr;
                                    private System.IntPtr equalsPtr;
                                    private System.IntPtr hashCodePtr;
                                    private System.IntPtr toStringPtr;
                                    /// <summary>
                                    /// Follows the ten own slots, at offset 80 on 64-bit.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.CompanionVTable companion;

                                    /// <summary>
                                    /// Like the matrix properties, each getter here builds a fresh
                                    /// delegate on read, and a zero pointer makes it throw.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                    /// <summary>
                                    /// Calls slot 1, which creates the polygonal area.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_PolygonalArea PolygonalArea { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PolygonalArea>(polygonalAreaPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_Get_Points Get_Points { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr); }
                                    /// <summary>
                                    /// Reads bordersPtr from slot 3.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_Borders Borders { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Borders>(bordersPtr); }
                                    /// <summary>
                                    /// Reads containsPtr at offset 40 on 64-bit.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_Contains Contains { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Contains>(containsPtr); }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_Copy Copy { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                    /// <summary>
                                    /// Named KotlinEquals so it does not clash with the Equals
                                    /// method the struct inherits from System.ValueType.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolygonalAreaVTable.Func_Equals KotlinEquals { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
