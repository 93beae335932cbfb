/*
 * Declares part of the measurable type's table of native entry points: a parameterless Cdecl
 * delegate type that returns a raw pointer, and a getter wrapper. The wrapper turns the stored
 * measurement pointer into a callable delegate that takes an instance handle and returns a float.
 */
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            internal unsafe partial struct AnnotationsNamespace
                            {
                                internal unsafe partial struct MeasurableVTable
                                {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate System.IntPtr Func_Type();
        /// <summary>
        /// Each read calls Marshal.GetDelegateForFunctionPointer again, so a caller making many
        /// calls can keep the returned delegate in a local instead of reading the property every
        /// time.
        /// </summary>
        public Func_Get_MeasurementInUnits Get_MeasurementInUnits => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsMeasurable__Internal thiz);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
