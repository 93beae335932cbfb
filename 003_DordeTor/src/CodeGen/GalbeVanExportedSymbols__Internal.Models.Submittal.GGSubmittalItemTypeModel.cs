/*
 * Declares the function table for the item type model with sequential layout. Each private IntPtr
 * field holds one native function pointer, and the public properties turn a pointer into a
 * callable delegate each time they are read. Because of LayoutKind.Sequential, the fields must
 * keep the order of the native table. Moving, adding or removing a field shifts every later slot,
 * so properties would call the wrong function. Properties take no slot, so mixing them in among
 * the fields does not change the layout.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0464
#pragma warning disable 0109
#pragma warning disable 1443
#pragma warning disable 1591
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
            [StructLayoutAttribute(LayoutKind.Sequential)]
            internal  partial struct GGSubmittalItemTypeModelVTable {
                /// <summary>
                /// First slot of the table. It must stay first for every later field to line up.
                /// </summary>
                private System.IntPtr typePtr;
                /// <summary>
                /// Wraps typePtr in a Func_Type delegate. It throws if the slot is zero.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Type>(typePtr); }
                /// <summary>
                /// Declared before its field. Only field order matters for layout, so this is
                /// harmless.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_GGSubmittalItemTypeModel GGSubmittalItemTypeModel { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_GGSubmittalItemTypeModel>(gGSubmittalItemTypeModelPtr); }
                private System.IntPtr gGSubmittalItemTypeModelPtr;
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Get_Key Get_Key { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Get_Key>(get_KeyPtr); }
                /// <summary>
                /// Slot read by Get_Key. It must stay between the constructor slot and get_UidPtr.
                /// </summary>
                private System.IntPtr get_KeyPtr;
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Get_Uid Get_Uid { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Get_Uid>(get_UidPtr); }
                private System.IntPtr get_UidPtr;
                /// <summary>
                /// Each read builds a new delegate from get_ValuePtr.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Get_Value Get_Value { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Get_Value>(get_ValuePtr); }
                private System.IntPtr get_ValuePtr;
                /// <summary>
                /// component1 through component3 have no wrapping property. They still occupy three
                /// slots, so removing them would shift copyPtr and every slot after it.
                /// </summary>
                private System.IntPtr component1;
                private System.IntPtr component2;
                private System.IntPtr component3;
                /// <summary>
                /// Wraps copyPtr in a Func_Copy delegate.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Copy Copy { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Copy>(copyPtr); }
                private System.IntPtr copyPtr;
                /// <summary>
                /// Named KotlinEquals so it does not hide the Equals that this struct inherits.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Equals KotlinEquals { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemTypeModelVTable.Func_Equals>(equalsPtr); }
                private System.IntPtr equalsPtr;
                /// <summary>
                /// hashCodePtr and toStringPtr are the last two slots. Nothing here reads them, but
                /// they stay in place to keep the table's size and order.
                /// </summary>
                private System.IntPtr hashCodePtr;
                private System.IntPtr toStringPtr;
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
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0464
#pragma warning restore 0109
#pragma warning restore 1443
#pragma warning restore 1591
