using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateModelVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateModelVTable.AssignedToVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateModelVTable.CategoriesVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateModelVTable.CoReviewersVTable;
using KotlinThrowable = System.Exception;

namespace DordeTor.Foundation
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct ModelsRfiRfiUpdateModel__Internal { }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct ModelsRfiRfiUpdateModelAssignedTo__Internal { }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct ModelsRfiRfiUpdateModelCategories__Internal { }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal partial struct ModelsRfiRfiUpdateModelCoReviewers__Internal { }
}
