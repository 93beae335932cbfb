/*
 * Describes the native function table for the sort type: two entry pointers, wrapped as delegates
 * by the Type and AssetSortType properties, followed by four embedded tables for companion,
 * dateCreated, name and status. Each property calls Marshal.GetDelegateForFunctionPointer when it
 * is read, and the struct's field order fixes where each table sits in memory.
 */
using System;
using System.Runtime.InteropServices;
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
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct AssetNamespace
                                {
                                    internal unsafe partial struct AssetSortTypeVTable
                                    {
                                        /// <summary>
                                        /// With 8-byte pointers, typePtr is at offset 0 and
                                        /// assetSortTypePtr at 8, so the companion table starts at
                                        /// 16 (8 with 4-byte pointers). Each later table starts
                                        /// where the one before it ends, so its offset depends on
                                        /// the sizes of the tables ahead of it.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr assetSortTypePtr;
                                        /// <summary>
                                        /// The embedded tables are stored by value in the order
                                        /// companion, dateCreated, name, status, and the native
                                        /// table must follow that order.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.CompanionVTable companion;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.DateCreatedVTable dateCreated;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.NameVTable name;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.StatusVTable status;
                                        /// <summary>
                                        /// Throws ArgumentNullException when typePtr is zero, as
                                        /// does the AssetSortType property for its pointer, because
                                        /// both go through the same marshal call.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps the constructor entry read from assetSortTypePtr,
                                        /// building a new delegate on every read of the property.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.Func_AssetSortType AssetSortType
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.AssetSortTypeVTable.Func_AssetSortType>(assetSortTypePtr);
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
    }
}
