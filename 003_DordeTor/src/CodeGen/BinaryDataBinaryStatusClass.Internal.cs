/*
 * Lays out the native table for the status-class type: a type pointer followed by four nested
 * fields for canceled, in-progress, success and error, in that order. It declares no delegates or
 * properties, only storage.
 */
using System;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryStatusClassVTable;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace;

namespace CodeGen {
    // VTable call signatures for BinaryDataBinaryStatusClassVTable
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    internal unsafe partial struct BinaryStatusClassVTable {
                                        /// <summary>
                                        /// typePtr is private, so only the struct's own members can
                                        /// read it. Because it comes first, it sets the offset of
                                        /// all four fields after it.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// The declaration order canceled, in_Progress, success,
                                        /// error fixes each field's position in the struct.
                                        /// Swapping two of them changes which storage each one
                                        /// reads.
                                        /// </summary>
                                        public CanceledNamespace canceled;
                                        public InProgressNamespace in_Progress;
                                        public SuccessNamespace success;
                                        public ErrorNamespace error;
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
