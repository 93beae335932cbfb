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
                                internal unsafe struct QuadrantVTable
                                {
                                    internal unsafe struct BottomLeftNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryQuadrant__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);
                                        } }
                                    }
                                    internal unsafe struct BottomRightNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryQuadrant__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);
                                        } }
                                    }
                                    internal unsafe struct TopLeftNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryQuadrant__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);
                                        } }
                                    }
                                    internal unsafe struct TopRightNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryQuadrant__Internal Func_Get();
                                        private nint getPtr;
                                        public Func_Get Get { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);
                                        } }
                                    }
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    private nint typePtr;
                                    public Func_Type Type { get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);
                                    } }
                                    public QuadrantVTable.BottomRightNamespace bottomRight;
                                    public QuadrantVTable.BottomLeftNamespace bottomLeft;
                                    public QuadrantVTable.TopLeftNamespace topLeft;
                                    public QuadrantVTable.TopRightNamespace topRight;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
