/*
 * Turns native function addresses into callable .NET delegates. Each nested struct holds one
 * private pointer-sized field, getPtr, and a Get property that passes it to
 * Marshal.GetDelegateForFunctionPointer. The result is a Cdecl delegate that takes no arguments
 * and returns a global::CodeGen.SyncProjectDownloadTask__Internal. Control moves from an instance
 * whose getPtr already holds an address, through Get, to the delegate, and invoking the delegate
 * runs the native function and marshals its return value back. The structs share no state, since
 * each carries only its own address. A caller must fill the struct's bytes with a valid address
 * before reading Get, and must invoke the delegate only while that native code remains loaded.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable CS0109

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                    internal partial struct DownloadTaskVTable
                                    {
                                        internal partial struct RfiAttachmentNamespace
                                        {
                                            /// <summary>
                                            /// Cdecl makes the caller pop the arguments after each
                                            /// call. On 32-bit x86, a native function built with
                                            /// another convention would leave the stack unbalanced.
                                            /// On x64 the runtime ignores the choice, because only
                                            /// one convention exists there.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The struct's only field is one pointer, so it occupies
                                        /// exactly IntPtr.Size bytes: 8 in a 64-bit process and 4
                                        /// in a 32-bit one. Reading an instance from native memory
                                        /// therefore consumes one pointer slot.
                                        /// </summary>
                                        internal struct GgRfiListNamespace
                                        {
                                            /// <summary>
                                            /// No member of this struct writes getPtr. It holds an
                                            /// address only when the struct's bytes are filled from
                                            /// outside, for example by reading through a pointer or
                                            /// with Marshal.PtrToStructure. A default instance
                                            /// keeps IntPtr.Zero.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Calls the marshaller on every read instead of
                                            /// storing the delegate, so a caller invoking the
                                            /// function in a loop can keep the delegate in a local.
                                            /// If getPtr is IntPtr.Zero, the call throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiListNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiListNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// This is a value type, so assigning or passing an
                                        /// instance copies the stored address. Every copy is usable
                                        /// only as long as the native function it points at stays
                                        /// loaded.
                                        /// </summary>
                                        internal struct GgRfiCommentsNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The generic overload requires T to be a non-generic
                                            /// delegate type, which the nested Func_Get is. Naming
                                            /// this struct's own Func_Get keeps the result typed to
                                            /// GgRfiCommentsNamespace.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiCommentsNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiCommentsNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Each struct declares its own Func_Get, so the
                                            /// delegate types are distinct even though the
                                            /// signatures are identical. A
                                            /// GgRfiListNamespace.Func_Get value cannot be assigned
                                            /// to a GgRfiCommentsNamespace.Func_Get variable
                                            /// without wrapping it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgRfiUserMeNamespace
                                        {
                                            /// <summary>
                                            /// The struct contains only an IntPtr, so it is an
                                            /// unmanaged type. Code in an unsafe context can
                                            /// declare a GgRfiUserMeNamespace* and read an instance
                                            /// straight from a native address.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Invoking the returned delegate runs native code
                                            /// synchronously on the calling thread. The returned
                                            /// value is marshalled into
                                            /// SyncProjectDownloadTask__Internal, so that type's
                                            /// layout must match what the native function returns.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiUserMeNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiUserMeNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The delegate declares no parameters, so the function
                                            /// at getPtr must take none. Any argument it expected
                                            /// would be read from whatever the stack or registers
                                            /// happen to hold.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgRfiCustomAttributesNamespace
                                        {
                                            /// <summary>
                                            /// getPtr is private, so outside this struct the
                                            /// address can be reached only through Get, or by
                                            /// reinterpreting the struct's memory in unsafe code.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Example: if getPtr holds a nonzero native address,
                                            /// reading Get twice yields delegates that both target
                                            /// that same address, and calling either one runs the
                                            /// same native function.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiCustomAttributesNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRfiCustomAttributesNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct ProgressTrackingSyncStatusNamespace
                                        {
                                            /// <summary>
                                            /// The field is an IntPtr rather than a typed function
                                            /// pointer, so no signature is attached to the address.
                                            /// The signature comes only from Func_Get, at the
                                            /// moment Get converts it.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The marshaller cannot inspect the native function,
                                            /// so it never checks it against Func_Get's signature.
                                            /// A mismatch surfaces only when the delegate is
                                            /// invoked.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ProgressTrackingSyncStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ProgressTrackingSyncStatusNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Copying an instance into another variable duplicates
                                        /// only the address, never the native code behind it.
                                        /// </summary>
                                        internal struct ProgressTrackingNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The returned delegate does not keep the native code
                                            /// loaded. If the module providing the function is
                                            /// unloaded, invoking a delegate obtained earlier jumps
                                            /// to an address that no longer holds that code.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ProgressTrackingNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ProgressTrackingNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The struct declares no constructor. Both
                                        /// default(GgIssueSyncStatusNamespace) and new
                                        /// GgIssueSyncStatusNamespace() therefore leave getPtr at
                                        /// IntPtr.Zero, and Get throws on such an instance.
                                        /// </summary>
                                        internal struct GgIssueSyncStatusNamespace
                                        {
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueSyncStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueSyncStatusNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The unsafe modifier permits pointer types in the
                                            /// signature. The shown signature uses none, so the
                                            /// modifier does not change how this delegate is
                                            /// marshalled.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgRootCauseNamespace
                                        {
                                            /// <summary>
                                            /// A single IntPtr field keeps the struct blittable. It
                                            /// can be copied byte for byte to and from native
                                            /// memory without conversion.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Get reads getPtr but writes nothing back into the
                                            /// struct, so it works the same on a copy, a readonly
                                            /// field or a boxed instance.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRootCauseNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgRootCauseNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgIssueStatusNamespace
                                        {
                                            /// <summary>
                                            /// Structs default to sequential layout in C#, so
                                            /// getPtr sits at offset 0. That offset matches a
                                            /// native struct whose first member is a function
                                            /// pointer.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueStatusNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The marshaller reads this attribute when Get builds
                                            /// a delegate, so the attribute governs every delegate
                                            /// produced from getPtr, not just one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Default value-type equality compares the single field.
                                        /// Two instances are therefore equal exactly when they hold
                                        /// the same address.
                                        /// </summary>
                                        internal struct GgIssueCategoryNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// If a caller holds an instance that may never have
                                            /// been filled, it should expect the
                                            /// ArgumentNullException that IntPtr.Zero produces
                                            /// here. Alternatively, it can make sure the struct was
                                            /// read from populated native memory first.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCategoryNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCategoryNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgIssueCustomFieldDefinitionNamespace
                                        {
                                            /// <summary>
                                            /// The field holds an address, not an owned resource.
                                            /// The struct frees nothing and has no finalizer, so
                                            /// the code's lifetime stays the native side's
                                            /// responsibility.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Returns a delegate of this struct's own nested type.
                                            /// Storing it in a variable of another struct's
                                            /// Func_Get type fails to compile, even though the
                                            /// signatures match.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCustomFieldDefinitionNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCustomFieldDefinitionNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgIssueCustomFieldMappingNamespace
                                        {
                                            /// <summary>
                                            /// The field is 4 bytes in a 32-bit process and 8 in a
                                            /// 64-bit one. The struct's size therefore changes with
                                            /// the process bitness and must match the native side's
                                            /// pointer width.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCustomFieldMappingNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCustomFieldMappingNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The global:: qualifier makes the return type resolve
                                            /// to CodeGen.SyncProjectDownloadTask__Internal, even
                                            /// if a type of the same name were declared inside
                                            /// these nested structs.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgIssuePermissionNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The property is expression-bodied with no setter, so
                                            /// the struct offers read access only. A changed
                                            /// address can come only from rewriting the struct's
                                            /// bytes.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssuePermissionNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssuePermissionNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Invoking a delegate of this type blocks until the
                                            /// native function returns. Nothing here adds a timeout
                                            /// or cancellation.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The struct is nested inside internal types, so it and
                                        /// its public Get are visible only within the declaring
                                        /// assembly. Code there reaches it through the full chain
                                        /// of enclosing struct names or through a using alias.
                                        /// </summary>
                                        internal struct GgIssueCommentsNamespace
                                        {
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCommentsNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgIssueCommentsNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Spelled with a lowercase i, unlike
                                        /// GgIssueCommentsNamespace and the other GgIssue structs.
                                        /// C# names are case-sensitive, so references must use this
                                        /// exact spelling.
                                        /// </summary>
                                        internal struct GgissueNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Same conversion as its siblings. Its return value is
                                            /// this struct's own Func_Get type, which differs from
                                            /// GgIssueCommentsNamespace.Func_Get.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgissueNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgissueNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgPhotoNamespace
                                        {
                                            /// <summary>
                                            /// The field is zero-initialised whenever an instance
                                            /// is created locally or as an array element. A new
                                            /// array of these starts with every Get unusable until
                                            /// the elements' bytes are overwritten.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgPhotoNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgPhotoNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct MissingReferencesNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The marshaller's ArgumentNullException for
                                            /// IntPtr.Zero is the only check on the address. A
                                            /// nonzero address that points at no valid function is
                                            /// not detected until the delegate is called.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.MissingReferencesNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.MissingReferencesNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetsSyncStatusNamespace
                                        {
                                            /// <summary>
                                            /// Get only reads getPtr, so concurrent reads of Get on
                                            /// one instance leave it unchanged. Whether the native
                                            /// function tolerates concurrent calls is decided on
                                            /// the native side.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetsSyncStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetsSyncStatusNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// this.getPtr is taken by value at the moment of the
                                            /// call. Later changes to the struct's bytes do not
                                            /// retarget a delegate that was already returned.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetCategoryNamespace
                                        {
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCategoryNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCategoryNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The marshaller reads this attribute to choose the
                                            /// calling convention for the stub it builds. Without
                                            /// the attribute it would use the platform default,
                                            /// which on 32-bit Windows is StdCall.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Related to GgAssetStatusSetNamespace only by name. The
                                        /// two structs hold separate addresses and share nothing.
                                        /// </summary>
                                        internal struct GgAssetStatusNamespace
                                        {
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetStatusNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetCustomAttributeNamespace
                                        {
                                            /// <summary>
                                            /// The name getPtr repeats in every struct without
                                            /// clashing, because each declaration belongs to a
                                            /// different type.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Boxing an instance, for example by storing it as
                                            /// object, copies the address into the box. Get on the
                                            /// boxed copy still returns a delegate over that same
                                            /// address.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCustomAttributeNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCustomAttributeNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// One pointer slot and one accessor, like every sibling.
                                        /// Only the type name sets it apart from
                                        /// GgAssetCustomAttributeNamespace.
                                        /// </summary>
                                        internal struct GgAssetCustomAttributeCategoryNamespace
                                        {
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCustomAttributeCategoryNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCustomAttributeCategoryNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The delegate returns its value by copy. Each
                                            /// invocation produces a fresh
                                            /// SyncProjectDownloadTask__Internal from the native
                                            /// return, with no link to earlier results.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetStatusSetNamespace
                                        {
                                            /// <summary>
                                            /// Sized to one pointer. An unsafe copy of IntPtr.Size
                                            /// bytes from a native address into an instance fully
                                            /// sets this field.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetStatusSetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetStatusSetNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetCategoryStatusSetNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Converts the address held by this instance alone.
                                            /// GgAssetStatusSetNamespace and
                                            /// GgAssetCategoryStatusSetNamespace may hold different
                                            /// addresses, even though their delegates share a
                                            /// signature.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCategoryStatusSetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetCategoryStatusSetNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgAssetPermissionNamespace
                                        {
                                            /// <summary>
                                            /// A managed delegate obtained from Get is a separate
                                            /// object from the native function. Letting the
                                            /// delegate be garbage collected leaves the function at
                                            /// getPtr untouched.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetPermissionNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgAssetPermissionNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Func_Get is nested in GgAssetPermissionNamespace, so
                                            /// its full name includes this struct. Code outside
                                            /// must qualify it as
                                            /// GgAssetPermissionNamespace.Func_Get.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgLocationNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Example: in a 64-bit process where getPtr holds a
                                            /// nonzero address, Get returns a Func_Get, and calling
                                            /// it runs that function with Cdecl and returns one
                                            /// SyncProjectDownloadTask__Internal. With IntPtr.Zero,
                                            /// Get throws before any native call.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgLocationNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgLocationNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Starts with Pg, unlike the Gg structs around it, and is
                                        /// a different type from GgPhotoTagNamespace further down.
                                        /// Each holds its own address.
                                        /// </summary>
                                        internal struct PgPhotoTagNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Returns PgPhotoTagNamespace.Func_Get. Code expecting
                                            /// GgPhotoTagNamespace.Func_Get will not accept this
                                            /// delegate without wrapping it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.PgPhotoTagNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.PgPhotoTagNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgPhotoTagSyncStatusNamespace
                                        {
                                            /// <summary>
                                            /// The field is blittable and sits at offset 0.
                                            /// Marshal.PtrToStructure can fill it from native
                                            /// memory without any custom marshalling.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Reading Get on the same instance several times
                                            /// always converts the same getPtr. The address changes
                                            /// only if the struct's bytes are rewritten between
                                            /// reads.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgPhotoTagSyncStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgPhotoTagSyncStatusNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct GgPhotoTagNamespace
                                        {
                                            /// <summary>
                                            /// A separate slot from PgPhotoTagNamespace.getPtr and
                                            /// GgPhotoTagSyncStatusNamespace.getPtr. Filling one
                                            /// instance's bytes sets nothing in the others.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// The generic overload checks that T is a non-generic
                                            /// delegate type. This struct's Func_Get meets that
                                            /// check, so an exception here comes from the address,
                                            /// not the type.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgPhotoTagNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.GgPhotoTagNamespace.Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal struct ScheduleSyncStatusNamespace
                                        {
                                            /// <summary>
                                            /// Same single pointer-sized field as the other
                                            /// structs, read at offset 0 when the instance is
                                            /// filled from native memory.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleSyncStatusNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.ProjectNamespace.DownloadTaskVTable.ScheduleSyncStatusNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The signature returns
                                            /// SyncProjectDownloadTask__Internal with no
                                            /// parameters, like every other Func_Get here. The
                                            /// Cdecl convention applies on 32-bit x86 and has no
                                            /// effect on x64.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate global::CodeGen.SyncProjectDownloadTask__Internal Func_Get();
                                        }

                                        internal partial struct ScheduleNamespace
                                        {
                                            /// <summary>
                                            /// Same pointer-sized slot as the sibling structs'
                                            /// getPtr. It is private, and ScheduleNamespace
                                            /// declares no Get here, so only code inside
                                            /// ScheduleNamespace can turn it into a call.
                                            /// </summary>
                                            private IntPtr getPtr;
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
