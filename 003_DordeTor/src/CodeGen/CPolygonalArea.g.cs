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
                                internal unsafe partial struct PolygonalAreaVTable
                                {
                                    internal unsafe struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Borders(Av2foundationGeometryPolygonalAreaCompanion__Internal thiz, KotlinCollectionsList__Internal points, Av2foundationGeometryVector__Internal point, float maxDistance);
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Contains(Av2foundationGeometryPolygonalAreaCompanion__Internal thiz, KotlinCollectionsList__Internal points, Av2foundationGeometryVector__Internal point);
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryPolygonalAreaCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate float Func_PolygonArea(Av2foundationGeometryPolygonalAreaCompanion__Internal thiz, KotlinCollectionsList__Internal points);
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_SelfIntersecting(Av2foundationGeometryPolygonalAreaCompanion__Internal thiz, KotlinCollectionsList__Internal points);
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
                                        private nint containsPtr;
                                        public Func_Contains Contains { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Contains> (containsPtr);
                                        } }
                                        private nint polygonAreaPtr;
                                        public Func_PolygonArea PolygonArea { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PolygonArea> (polygonAreaPtr);
                                        } }
                                        private nint selfIntersectingPtr;
                                        public Func_SelfIntersecting SelfIntersecting { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SelfIntersecting> (selfIntersectingPtr);
                                        } }
                                    }
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Borders(Av2foundationGeometryPolygonalArea__Internal thiz, Av2foundationGeometryVector__Internal point, float maxDistance);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Contains(Av2foundationGeometryPolygonalArea__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryPolygonalArea__Internal Func_Copy(Av2foundationGeometryPolygonalArea__Internal thiz, KotlinCollectionsList__Internal points);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationGeometryPolygonalArea__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationGeometryPolygonalArea__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationGeometryPolygonalArea__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryPolygonalArea__Internal Func_PolygonalArea(KotlinCollectionsList__Internal points);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationGeometryPolygonalArea__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    public Func_HashCode KotlinHashCode { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode> (hashCodePtr);
                                    } }
                                    public Func_ToString KotlinToString { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString> (toStringPtr);
                                    } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
