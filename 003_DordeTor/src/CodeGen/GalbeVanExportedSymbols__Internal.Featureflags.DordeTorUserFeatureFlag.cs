/*
 * Wraps raw native function pointers, one per user feature flag, as callable managed delegates,
 * and declares a companion table of four pointer fields. Each flag struct holds a single private
 * pointer-sized field and has a Get property. Get passes that pointer to
 * Marshal.GetDelegateForFunctionPointer and returns a delegate of the struct's own Func_Get type.
 * Calling that delegate invokes the native function with no arguments. It returns a
 * FeatureflagsDordeTorUserFeatureFlag__Internal value by value. Nothing here writes getPtr, so a
 * struct only yields a usable delegate when its instance already carries a valid function address.
 */
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct FeatureflagsNamespace {
                                internal partial struct DordeTorUserFeatureFlagVTable {
                                    internal partial struct AuDatacenterEnabledNamespace {
                                        /// <summary>
                                        /// This is the struct's only field, so with C#'s default
                                        /// sequential struct layout it sits at offset 0, and the
                                        /// struct is 8 bytes on a 64-bit process and 4 on a 32-bit
                                        /// one. Because nint is blittable, a block of native memory
                                        /// holding one function address maps onto this struct with
                                        /// no marshaling conversion. The field is private and never
                                        /// assigned here, so a default instance keeps zero.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// Each read of Get builds a delegate from getPtr, and this
                                        /// property caches nothing, so callers that read Get in a
                                        /// loop should keep the returned delegate rather than
                                        /// re-reading it. When getPtr is zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException, so a default or unfilled instance
                                        /// fails here, before any native call. A nonzero but wrong
                                        /// address is not detected and only fails when the delegate
                                        /// is invoked. Because this is a struct, Get reads the
                                        /// pointer of whichever copy it is called on.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.AuDatacenterEnabledNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.AuDatacenterEnabledNamespace.Func_Get>(this.getPtr); 

                                        /// <summary>
                                        /// Cdecl must match the convention the native export was
                                        /// built with. On 32-bit x86 a mismatch leaves the stack
                                        /// unbalanced after each call. On 64-bit targets there is
                                        /// one native convention, so a mismatch can go unnoticed
                                        /// there. Func_Get is declared as its own non-generic
                                        /// delegate because GetDelegateForFunctionPointer rejects
                                        /// generic delegate types such as Func&lt;T&gt;. The native
                                        /// function takes no arguments and returns the flag's
                                        /// handle by value as
                                        /// FeatureflagsDordeTorUserFeatureFlag__Internal. That
                                        /// type's layout must match what the native side returns.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct has the same one-field shape as
                                    /// AuDatacenterEnabledNamespace but, unlike it, is not declared
                                    /// partial. Any member added in another file would first need
                                    /// the partial modifier here, or the compiler reports a
                                    /// duplicate type definition. The order of these nested type
                                    /// declarations inside DordeTorUserFeatureFlagVTable has no
                                    /// effect on any memory layout, because nested types are not
                                    /// fields.
                                    /// </summary>
                                    internal struct Build3dModelViewerNamespace {
                                        /// <summary>
                                        /// A zero value here is the only state the shown code can
                                        /// produce on its own. new Build3dModelViewerNamespace() or
                                        /// default(...) both leave getPtr at 0, so reading Get on
                                        /// such an instance throws instead of returning a delegate.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// The return type and the generic argument must name this
                                        /// struct's own Func_Get. If a copied line kept another
                                        /// flag's path in the generic argument, the two delegate
                                        /// types would differ, and the compiler rejects the
                                        /// conversion even though the signatures match. That turns
                                        /// a copy-paste slip into a build error rather than a wrong
                                        /// call.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.Build3dModelViewerNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.Build3dModelViewerNamespace.Func_Get>(this.getPtr); 

                                        /// <summary>
                                        /// The same calling-convention rule described on
                                        /// AuDatacenterEnabledNamespace.Func_Get applies to this
                                        /// delegate. Changing Cdecl here alone would make this one
                                        /// flag disagree with the others built from the same native
                                        /// side.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The struct is the size of one pointer: on a 64-bit process,
                                    /// 8 bytes. Copying it copies only the address, so two copies
                                    /// produce delegates for the same native function.
                                    /// </summary>
                                    internal struct BuildOfflineModelsNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The delegate returned here wraps a native address, not a
                                        /// managed method, so no managed object has to be kept
                                        /// alive for the native function to stay callable. Its
                                        /// validity depends only on the native code behind getPtr
                                        /// staying loaded.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.BuildOfflineModelsNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.BuildOfflineModelsNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// A struct is declared per flag, each with its own Func_Get,
                                    /// so every flag has a distinct delegate type despite identical
                                    /// signatures. A delegate obtained from one flag's Get cannot
                                    /// be assigned to another flag's Func_Get variable without an
                                    /// explicit new delegate.
                                    /// </summary>
                                    internal struct DisableAutomaticSslNetworkRetriesNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Get performs no check of its own; the only guard on the
                                        /// pointer is the ArgumentNullException that
                                        /// Marshal.GetDelegateForFunctionPointer raises for zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableAutomaticSslNetworkRetriesNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableAutomaticSslNetworkRetriesNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Another flag wrapper with the same layout: one private nint,
                                    /// offset 0, no padding, because a single pointer-sized field
                                    /// is already aligned to its own size.
                                    /// </summary>
                                    internal struct DisableFieldReportsNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Invoking the returned delegate runs native code
                                        /// synchronously on the calling thread. Any exception or
                                        /// fault raised natively is outside what this property can
                                        /// catch or translate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportsNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportsNamespace.Func_Get>(this.getPtr); 

                                        /// <summary>
                                        /// Func_Get takes no parameters, so the native function
                                        /// receives nothing from managed code, and the flag it
                                        /// returns is fixed by which pointer this struct holds. The
                                        /// result arrives by value, so the caller gets its own copy
                                        /// of the FeatureflagsDordeTorUserFeatureFlag__Internal
                                        /// struct.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The name differs from DisableFieldReportsNamespace and
                                    /// DisableFieldReportExportsV2Namespace by only a few letters.
                                    /// Since the three are otherwise identical, only the name ties
                                    /// a pointer to its flag, and swapping them compiles without
                                    /// error.
                                    /// </summary>
                                    internal struct DisableFieldReportExportNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// A new delegate object is allocated on each read. Reading
                                        /// Get twice on the same instance yields two delegates that
                                        /// call the same native address.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportExportNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportExportNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// It is a separate wrapper from
                                    /// DisableFieldReportExportNamespace above, with its own getPtr
                                    /// and Func_Get; the two share no state.
                                    /// </summary>
                                    internal struct DisableFieldReportExportsV2Namespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The generic argument repeats the full path of this
                                        /// struct's Func_Get. This keeps the lookup unambiguous
                                        /// even though many sibling structs declare a nested type
                                        /// with the same short name, Func_Get.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportExportsV2Namespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportExportsV2Namespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct follows the same pattern: one address in, one
                                    /// typed delegate out through Get.
                                    /// </summary>
                                    internal struct DisableFieldReportFilteringNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// A caller that stores the delegate from Get and later
                                        /// replaces the struct value keeps calling the old address.
                                        /// The stored delegate captured the pointer at the time Get
                                        /// ran and does not follow later changes to the field.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportFilteringNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportFilteringNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// It has the same single-field shape, so an array of these
                                    /// structs is laid out as a plain array of pointers. For
                                    /// example, element 3 sits at byte offset 24 on a 64-bit
                                    /// process.
                                    /// </summary>
                                    internal struct DisableFieldReportQuickCreateNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// On a zero getPtr this throws ArgumentNullException. On
                                        /// success it returns a delegate whose Invoke has no
                                        /// arguments and returns the flag struct by value.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportQuickCreateNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableFieldReportQuickCreateNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This flag wrapper is a value type with no constructor. The
                                    /// only way it gets a nonzero getPtr is for the whole struct
                                    /// value to be produced with that address already in place.
                                    /// </summary>
                                    internal struct DisablePhotoCompressionNamespace {
                                        private nint getPtr;
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisablePhotoCompressionNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisablePhotoCompressionNamespace.Func_Get>(this.getPtr); 

                                        /// <summary>
                                        /// The attribute is read by the runtime when Get creates
                                        /// the delegate, not when the delegate is invoked. So the
                                        /// convention is fixed for every delegate this struct hands
                                        /// out.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct is distinct from ProjectHubNamespace and
                                    /// InsightsProjectHubNamespace further down. Each holds its own
                                    /// address, and nothing here links the three.
                                    /// </summary>
                                    internal struct DisableProjectHubNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Because Get is a property with no backing cache, it is
                                        /// cheap to declare but not free to read. Each access goes
                                        /// through the interop layer to build a delegate before any
                                        /// native call happens.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableProjectHubNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.DisableProjectHubNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct has the same layout and behavior as its
                                    /// siblings. The digits and letters in its name are part of the
                                    /// identifier only and carry no meaning in this code.
                                    /// </summary>
                                    internal struct EnableNoisy4xxNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// If getPtr holds an address for a function with a
                                        /// different signature, Get still succeeds. The mismatch
                                        /// only shows when the delegate is invoked, as a wrong
                                        /// return value or a crash.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.EnableNoisy4xxNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.EnableNoisy4xxNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Like every sibling here, this flag's Func_Get returns the
                                    /// same FeatureflagsDordeTorUserFeatureFlag__Internal type. Any
                                    /// value the flag carries has to be read from that returned
                                    /// struct, not from this wrapper.
                                    /// </summary>
                                    internal struct FieldReportGantryUrlNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The property body is a single expression with no
                                        /// branches. Its only failure path on the managed side is
                                        /// the ArgumentNullException for a zero pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.FieldReportGantryUrlNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.FieldReportGantryUrlNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The wrapper adds no state beyond the address. Two instances
                                    /// holding the same getPtr are indistinguishable: equal bytes
                                    /// and equal behavior.
                                    /// </summary>
                                    internal struct ForceRefreshFieldReportTypesNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The delegate type passed as the generic argument must be
                                        /// non-generic and carry the UnmanagedFunctionPointer
                                        /// attribute declared just below. Both conditions hold for
                                        /// this struct's Func_Get.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.ForceRefreshFieldReportTypesNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.ForceRefreshFieldReportTypesNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This is the same pattern again. Its long name only changes
                                    /// the type's identity, not its size, which stays one pointer.
                                    /// </summary>
                                    internal struct GuestLicenseProjectLockoutKillSwitchNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Reading Get here never calls the native function by
                                        /// itself. The native function runs only when the caller
                                        /// invokes the returned delegate, so reading the property
                                        /// is side-effect free apart from the allocation.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.GuestLicenseProjectLockoutKillSwitchNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.GuestLicenseProjectLockoutKillSwitchNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This wrapper is one of several sibling structs whose names
                                    /// start with Hide, Disable or Enable. In this code those
                                    /// prefixes are just parts of identifiers; all of them return
                                    /// the same flag struct type.
                                    /// </summary>
                                    internal struct HideBuildTabTextNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The same zero-pointer rule holds: a default instance
                                        /// throws here, so code that may hold an unfilled wrapper
                                        /// has to check or catch before using Get.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.HideBuildTabTextNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.HideBuildTabTextNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct has a single nint field, so
                                    /// default(HideSheetListViewNamespace) and an instance holding
                                    /// address 0 are the same value.
                                    /// </summary>
                                    internal struct HideSheetListViewNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Get has no setter and the field is private, so code
                                        /// outside the struct cannot change which function this
                                        /// wrapper points to.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.HideSheetListViewNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.HideSheetListViewNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This is the shortest-named flag wrapper in the set and is
                                    /// built exactly like the others.
                                    /// </summary>
                                    internal struct InsiderNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Invoking the delegate twice calls the native function
                                        /// twice; no result is remembered between calls.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InsiderNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InsiderNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Like the other two ProjectHub wrappers, this one is
                                    /// independent. Replacing one of them has no effect on the
                                    /// other two.
                                    /// </summary>
                                    internal struct InsightsProjectHubNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The result is returned by value, so callers receive a
                                        /// fresh copy of the flag struct on each invocation. The
                                        /// copy is only as current as the native function's answer
                                        /// at the time of the call.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InsightsProjectHubNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InsightsProjectHubNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct has the same shape: 4 bytes on 32-bit, 8 on
                                    /// 64-bit, no other fields.
                                    /// </summary>
                                    internal struct NewSheetLogTilesNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// When the delegate comes from a valid pointer, the native
                                        /// function's contract decides what is returned; this
                                        /// property only routes the call.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.NewSheetLogTilesNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.NewSheetLogTilesNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The letters in this struct's name are used as they stand.
                                    /// The type behaves like every other wrapper here.
                                    /// </summary>
                                    internal struct PgfDrivesNativePushQueueNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// If Get is read on a copy of a larger value holding this
                                        /// struct, the copy's getPtr is used. For a
                                        /// default-initialized container that value is zero, and
                                        /// the read throws.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.PgfDrivesNativePushQueueNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.PgfDrivesNativePushQueueNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This is the third ProjectHub wrapper, alongside
                                    /// DisableProjectHubNamespace and InsightsProjectHubNamespace.
                                    /// All three are separate types with separate addresses.
                                    /// </summary>
                                    internal struct ProjectHubNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Get returns a ProjectHubNamespace.Func_Get, which cannot
                                        /// be assigned to DisableProjectHubNamespace.Func_Get even
                                        /// though both have the same shape. The distinct types keep
                                        /// the three flags from being mixed up through assignment.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.ProjectHubNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.ProjectHubNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The digit inside the name is part of the identifier only.
                                    /// The struct is built like its siblings.
                                    /// </summary>
                                    internal struct SheetActivity2ForPgNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Each call to Get goes through the runtime's interop
                                        /// path, so in hot code the delegate is worth keeping in a
                                        /// local variable.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SheetActivity2ForPgNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SheetActivity2ForPgNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This flag wrapper appears after SheetActivity2ForPgNamespace
                                    /// rather than in name order. Since nested types add no fields,
                                    /// their order here changes nothing at run time.
                                    /// </summary>
                                    internal struct BimModelSyncDebugUiNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// A zero getPtr throws ArgumentNullException; a nonzero
                                        /// one returns a delegate for that exact address, without
                                        /// any lookup by name.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.BimModelSyncDebugUiNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.BimModelSyncDebugUiNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The struct has the same single-field layout and the same
                                    /// independent delegate type as its siblings.
                                    /// </summary>
                                    internal struct AndroidVulkanAnalyticsNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The delegate is bound to a native function, so calling
                                        /// it crosses from managed to native code each time.
                                        /// Invoking it frequently costs a transition per call.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.AndroidVulkanAnalyticsNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.AndroidVulkanAnalyticsNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This is another flag wrapper, identical in form. Its one
                                    /// field is the only data it carries.
                                    /// </summary>
                                    internal struct SyncPlanNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Like every sibling, Get takes nothing from the caller.
                                        /// The returned delegate's behavior depends solely on the
                                        /// address already stored in getPtr.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SyncPlanNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SyncPlanNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This struct follows the same pattern. Holding an instance
                                    /// does not by itself call anything native.
                                    /// </summary>
                                    internal struct UserDebugModeNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Because the struct is a value type, passing it by value
                                        /// and then reading Get on the parameter uses the caller's
                                        /// address at the moment of the copy.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.UserDebugModeNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.UserDebugModeNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// The words in this struct's name are used as they stand. It
                                    /// adds no fields or behavior beyond the shared pattern.
                                    /// </summary>
                                    internal struct SyncDordetorSheetTextFromCapiNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// This returns a delegate of
                                        /// SyncDordetorSheetTextFromCapiNamespace.Func_Get.
                                        /// Invoking it returns one
                                        /// FeatureflagsDordeTorUserFeatureFlag__Internal value, or
                                        /// fails in native code if the address is wrong.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SyncDordetorSheetTextFromCapiNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.SyncDordetorSheetTextFromCapiNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This wrapper is named differently from DisableBuild-style
                                    /// names but is built identically. The Enable prefix changes
                                    /// nothing in this code.
                                    /// </summary>
                                    internal struct EnableBuildNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// The same rule holds here as in every wrapper: a zero
                                        /// address throws at Get, and a wrong address fails only
                                        /// when the delegate is invoked.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.EnableBuildNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.EnableBuildNamespace.Func_Get>(this.getPtr); 

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// This is the last flag wrapper in the declaration, with the
                                    /// same one-pointer layout as the rest.
                                    /// </summary>
                                    internal struct InAppReviewNamespace {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Get builds the delegate from the stored address each
                                        /// time. Invoking it returns the flag struct by value, with
                                        /// no arguments passed.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InAppReviewNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorUserFeatureFlagVTable.InAppReviewNamespace.Func_Get>(this.getPtr); 

                                        /// <summary>
                                        /// Like every Func_Get here, this delegate is Cdecl. That
                                        /// must agree with the native export's convention for the
                                        /// call to return correctly.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.FeatureflagsDordeTorUserFeatureFlag__Internal Func_Get();
                                    }

                                    internal partial struct CompanionVTable {
                                        /// <summary>
                                        /// The four fields are laid out in declaration order under
                                        /// C#'s default sequential layout for structs. On a 64-bit
                                        /// process this field sits at offset 0, and the struct
                                        /// totals 32 bytes; on 32-bit it totals 16 bytes.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// This field sits at offset 8 on a 64-bit process and
                                        /// offset 4 on a 32-bit one. Moving it above typePtr would
                                        /// swap those offsets and change what each field reads when
                                        /// the struct is filled from native memory.
                                        /// </summary>
                                        private nint instancePtr;
                                        /// <summary>
                                        /// This field is at offset 16 on 64-bit and 8 on 32-bit,
                                        /// the third of four consecutive pointer-sized slots with
                                        /// no padding between them.
                                        /// </summary>
                                        private nint allCasesPtr;
                                        /// <summary>
                                        /// This last field is at offset 24 on 64-bit and 12 on
                                        /// 32-bit. Adding a field after it grows the struct by one
                                        /// pointer without moving the existing offsets, while
                                        /// inserting one earlier shifts every field below it.
                                        /// </summary>
                                        private nint toFlagNamesPtr;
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
