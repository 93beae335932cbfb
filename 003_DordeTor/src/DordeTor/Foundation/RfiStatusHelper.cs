using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiStatusHelperVTable;
using KotlinThrowable = System.Exception;

namespace DordeTor.Foundation
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct ModelsRfiRfiStatusHelper__Internal { }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct ModelsRfiRfiStatusHelperCompanion__Internal { }
}
