using CodeGen;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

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
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            internal unsafe partial struct GeometryNamespace
                            {
                                internal unsafe partial struct RectangularAreaVTable
                                {
                                    private nint typePtr;
                                    public Func_Type Type { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);
                                    } }
                                    private nint rectangularAreaPtr;
                                    public Func_RectangularArea RectangularArea { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_RectangularArea> (rectangularAreaPtr);
                                    } }
                                    private nint get_PositionPtr;
                                    public Func_Get_Position Get_Position { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Position> (get_PositionPtr);
                                    } }
                                    private nint get_SpanPtr;
                                    public Func_Get_Span Get_Span { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Span> (get_SpanPtr);
                                    } }
                                    private nint bordersPtr;
                                    public Func_Borders Borders { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Borders> (bordersPtr);
                                    } }
                                    private nint component1;
                                    private nint component2;
                                    private nint containsPtr;
                                    public Func_Contains Contains { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Contains> (containsPtr);
                                    } }
                                    private nint containsRectPtr;
                                    public Func_ContainsRect ContainsRect { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ContainsRect> (containsRectPtr);
                                    } }
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint intersectsPtr;
                                    private nint intersectsLineSegmentsPtr;
                                    private nint isInsidePtr;
                                    private nint plusPtr;
                                    private nint toPointsPtr;
                                    private nint toPositiveSpanPtr;
                                    private nint toStringPtr;
                                    private nint transformPtr;
                                    private nint withPaddingPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.RectangularAreaVTable.CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
