namespace CodeGen
{
    using System.Runtime.InteropServices;

    internal static class Lib
    {
        /// <summary>
        /// The native export table is copied once into a struct at type initialization; every
        /// delegate call goes through this copy.
        /// </summary>
        private static GalbeVanExportedSymbols__Internal _instance = (GalbeVanExportedSymbols__Internal)Marshal.PtrToStructure(GalbeVanApi.GalbeVan_Symbols(), typeof(GalbeVanExportedSymbols__Internal));

        /// <summary>
        /// Gets the instance of the loaded Kotlin API
        /// </summary>
        internal static ref GalbeVanExportedSymbols__Internal instance => ref _instance;
    }
}
