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
                                internal unsafe struct PolylineVTable
                                {
                                    internal unsafe struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Borders(Av2foundationGeometryPolylineCompanion__Internal thiz, KotlinCollectionsList__Internal points, Av2foundationGeometryVector__Internal point, float maxDistance);
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryPolylineCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        private nint typePtr;
                                        public Func_Type Type { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);
                                        } }
                                        private nint instancePtr;
                                        public Func_Instance Instance { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Instance> (instancePtr);
                                        } }
                                        private nint bordersPtr;
                                        public Func_Borders Borders { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Borders> (bordersPtr);
                                        } }
                                    }
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Borders(Av2foundationGeometryPolyline__Internal thiz, Av2foundationGeometryVector__Internal point, float maxDistance);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryPolyline__Internal Func_Copy(Av2foundationGeometryPolyline__Internal thiz, KotlinCollectionsList__Internal points);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryPolyline__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationGeometryPolyline__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationGeometryPolyline__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryPolyline__Internal Func_Polyline(KotlinCollectionsList__Internal points);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationGeometryPolyline__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    private nint typePtr;
                                    public Func_Type Type { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);
                                    } }
                                    private nint polylinePtr;
                                    public Func_Polyline Polyline { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Polyline> (polylinePtr);
                                    } }
                                    private nint get_PointsPtr;
                                    public Func_Get_Points Get_Points { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Points> (get_PointsPtr);
                                    } }
                                    private nint bordersPtr;
                                    public Func_Borders Borders { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Borders> (bordersPtr);
                                    } }
                                    private nint component1;
                                    private nint copyPtr;
                                    public Func_Copy Copy { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy> (copyPtr);
                                    } }
                                    private nint equalsPtr;
                                    public Func_Equals KotlinEquals { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals> (equalsPtr);
                                    } }
                                    private nint hashCodePtr;
                                    public Func_HashCode KotlinHashCode { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode> (hashCodePtr);
                                    } }
                                    private nint toStringPtr;
                                    public Func_ToString KotlinToString { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString> (toStringPtr);
                                    } }
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.PolylineVTable.CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
