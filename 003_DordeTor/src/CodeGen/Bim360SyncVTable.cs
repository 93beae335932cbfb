/*
 * Declares the native entry-point signatures of a Bim360Sync object as managed delegate types, one
 * for each of five legacy sync operations: asset statuses, assets, categories, custom attributes
 * and custom attribute categories. Every delegate takes the sync instance as its first argument,
 * thiz, then a network handle and a project object repository, and returns a
 * SyncDownloadSyncError__Internal. The Cdecl attribute tells the marshaler that the caller clears
 * the arguments from the stack. This must match how the native functions were compiled, or the
 * stack is left unbalanced after each call.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using __CallingConventions = global::System.Runtime.InteropServices.CallingConvention;
    
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SyncNamespace
                            {
                                internal partial struct ProjectNamespace
                                {
                                    internal partial struct Bim360SyncVTable
                                    {
                                        /// <summary>
                                        /// The receiver is passed explicitly as thiz because a raw
                                        /// function pointer carries no object of its own. Every
                                        /// delegate here puts it first, so it must stay first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(__CallingConventions.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_LegacySyncAssetStatuses(SyncProjectBim360Sync__Internal thiz, NetworkNetwork__Internal network, RepositoriesProjectObjectRepository__Internal repository);
                                        
                                        /// <summary>
                                        /// Differs from the other four only by the fourth argument,
                                        /// skipSaveIds. Arguments are read by position, so it has
                                        /// to stay last and keep its type, or the native side reads
                                        /// the wrong value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(__CallingConventions.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_LegacySyncAssets(SyncProjectBim360Sync__Internal thiz, NetworkNetwork__Internal network, RepositoriesProjectObjectRepository__Internal repository, KotlinFunction0__Internal skipSaveIds);
                                        
                                        /// <summary>
                                        /// Has the same three-argument shape as
                                        /// Func_LegacySyncAssetStatuses. The delegates are still
                                        /// separate types, so each native address is converted
                                        /// under its own named signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(__CallingConventions.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_LegacySyncCategories(SyncProjectBim360Sync__Internal thiz, NetworkNetwork__Internal network, RepositoriesProjectObjectRepository__Internal repository);
                                        
                                        /// <summary>
                                        /// Func_LegacySyncCustomAttributes and the next delegate
                                        /// have identical parameter lists, so converting a pointer
                                        /// with the wrong one raises no marshaling error. Only
                                        /// matching each address to the delegate of the same name
                                        /// keeps the right native function in use.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(__CallingConventions.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_LegacySyncCustomAttributes(SyncProjectBim360Sync__Internal thiz, NetworkNetwork__Internal network, RepositoriesProjectObjectRepository__Internal repository);
                                        
                                        [UnmanagedFunctionPointer(__CallingConventions.Cdecl)]
                                        internal delegate SyncDownloadSyncError__Internal Func_LegacySyncCustomAttributesCategories(SyncProjectBim360Sync__Internal thiz, NetworkNetwork__Internal network, RepositoriesProjectObjectRepository__Internal repository);
                                        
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
