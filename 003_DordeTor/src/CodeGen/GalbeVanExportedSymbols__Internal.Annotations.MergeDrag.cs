/*
 * Mirrors a table of native function pointers for the merge-drag type and exposes each callable
 * slot as a typed Cdecl delegate. The private IntPtr fields are never assigned in this non-partial
 * struct, so their values come from the struct's memory being filled as a block, and the
 * declaration order is the table layout. Func_MergeDrag needs no existing object and returns a
 * handle. The other instance entries take a handle as their first argument, thiz.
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
                                /// <summary>
                                /// On a 64-bit process each IntPtr takes 8 bytes, and the nested
                                /// delegate type declarations and properties add none. The ten
                                /// pointers therefore sit at offsets 0, 8, through 72, and the
                                /// struct spans 80 bytes; on 32-bit these figures halve.
                                /// </summary>
                                internal unsafe struct MergeDragVTable
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();
                                    private System.IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Takes only the merged point count, with no instance handle,
                                    /// and returns a merge-drag handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsMergeDrag__Internal Func_MergeDrag(int numPointsMerged);
                                    private System.IntPtr mergeDragPtr;
                                    public Func_MergeDrag MergeDrag => Marshal.GetDelegateForFunctionPointer<Func_MergeDrag>(mergeDragPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsMergeDrag__Internal thiz);
                                    private System.IntPtr get_ElementsPtr;
                                    public Func_Get_Elements Get_Elements => Marshal.GetDelegateForFunctionPointer<Func_Get_Elements>(get_ElementsPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_Get_NumPointsMerged(Av2foundationAnnotationsMergeDrag__Internal thiz);
                                    private System.IntPtr get_NumPointsMergedPtr;
                                    public Func_Get_NumPointsMerged Get_NumPointsMerged => Marshal.GetDelegateForFunctionPointer<Func_Get_NumPointsMerged>(get_NumPointsMergedPtr);
                                    /// <summary>
                                    /// Unlike the other instance entries, this one needs a screen
                                    /// context handle as well as thiz, and it returns a list
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsMergeDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    private System.IntPtr childrenPtr;
                                    public Func_Children Children => Marshal.GetDelegateForFunctionPointer<Func_Children>(childrenPtr);
                                    /// <summary>
                                    /// Has no delegate property, yet still fills the slot at offset
                                    /// 40 on 64-bit. Deleting it would move copyPtr and the three
                                    /// pointers after it down one slot, so each wrapper would call
                                    /// the wrong native function.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    /// <summary>
                                    /// Takes the handle to copy plus a new point count, in the same
                                    /// int form that Func_MergeDrag uses.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsMergeDrag__Internal Func_Copy(Av2foundationAnnotationsMergeDrag__Internal thiz, int numPointsMerged);
                                    private System.IntPtr copyPtr;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// MarshalAs U1 reads the return as a single byte. Without it
                                    /// the delegate would expect a 4-byte Win32 BOOL and could pick
                                    /// up stray bits above the native boolean.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(Av2foundationAnnotationsMergeDrag__Internal thiz, KotlinAny__Internal other);
                                    private System.IntPtr equalsPtr;
                                    /// <summary>
                                    /// A property named Equals would hide object.Equals, so this
                                    /// wrapper and the two below carry a prefixed name.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(Av2foundationAnnotationsMergeDrag__Internal thiz);
                                    private System.IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    /// <summary>
                                    /// Returns a raw pointer rather than a System.String, so the
                                    /// caller must turn it into managed text itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_ToString(Av2foundationAnnotationsMergeDrag__Internal thiz);
                                    private System.IntPtr toStringPtr;
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
