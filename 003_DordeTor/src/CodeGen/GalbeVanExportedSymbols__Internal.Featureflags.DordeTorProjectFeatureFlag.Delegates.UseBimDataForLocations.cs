/*
 * Describes native tables of function pointers for a project feature-flag type and turns each
 * stored pointer into a callable .NET delegate. Each nested struct wraps one or more private
 * IntPtr fields that come from the bytes the struct is read from. A matching Cdecl delegate type
 * fixes the native signature, and a property calls Marshal.GetDelegateForFunctionPointer on the
 * stored pointer each time it is read. The flag getters take no arguments and return a
 * FeatureflagsDordeTorProjectFeatureFlag__Internal value by value. The companion table's Instance
 * result is passed back as the explicit receiver of its list-returning calls, and field order must
 * follow native slot order.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                            internal partial struct FeatureflagsNamespace
                            {
                                internal partial struct DordeTorProjectFeatureFlagVTable
                                {
                                    internal partial struct UseBimDataForLocationsNamespace
                                    {
                                        /// <summary>
                                        /// The Cdecl attribute tells the marshaller to call the
                                        /// pointer with the caller-cleans-stack convention. If the
                                        /// native export used a different convention, the stack
                                        /// would be misread after the call on 32-bit x86, so this
                                        /// attribute must match the exporter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// Every read of Get repeats the conversion of this.getPtr
                                        /// into a Func_Get delegate, because nothing stores the
                                        /// result. If getPtr is IntPtr.Zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of yielding a null
                                        /// delegate, so callers get an exception, not a null check.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.UseBimDataForLocationsNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.UseBimDataForLocationsNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Holds exactly one function pointer. With C#'s default
                                    /// sequential layout for structs, its size is one pointer: 8
                                    /// bytes in a 64-bit process and 4 in a 32-bit one. Adding a
                                    /// field would change that size and shift any native data read
                                    /// through it.
                                    /// </summary>
                                    internal struct WorkflowRfiDraftEditingNamespace
                                    {
                                        /// <summary>
                                        /// Nothing in this struct assigns the field, so its value
                                        /// is only what was copied in from memory. A
                                        /// default-constructed instance holds IntPtr.Zero, and
                                        /// calling Get on it throws.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Every Func_Get in this file has this same parameterless
                                        /// signature. Each is still a separate nested delegate
                                        /// type, so a delegate built for one flag's struct cannot
                                        /// be stored in another struct's Func_Get without an
                                        /// explicit conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// Builds a delegate typed to this struct's own Func_Get.
                                        /// The generic overload needs a non-generic delegate type,
                                        /// which the nested declaration provides.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.WorkflowRfiDraftEditingNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.WorkflowRfiDraftEditingNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Same single-pointer layout and Get behaviour as the struct
                                    /// above. Only the type names differ, so a change to the shared
                                    /// pattern has to be repeated here by hand.
                                    /// </summary>
                                    internal struct WorkflowRfisNamespace
                                    {
                                        /// <summary>
                                        /// Read from native memory, never written here. IntPtr.Zero
                                        /// makes Get throw.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.WorkflowRfisNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.WorkflowRfisNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// One pointer slot whose Get turns getPtr into a parameterless
                                    /// Cdecl call returning the flag struct. The conversion runs on
                                    /// every property read.
                                    /// </summary>
                                    internal struct ScheduleNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.ScheduleNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.ScheduleNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Follows the same one-field pattern. Its size is one IntPtr,
                                    /// so it can be copied from unmanaged memory pointer for
                                    /// pointer.
                                    /// </summary>
                                    internal struct ScheduleActivityCodesNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.ScheduleActivityCodesNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.ScheduleActivityCodesNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Single pointer wrapper. Its Func_Get is declared again here
                                    /// rather than shared, so this Get returns this struct's own
                                    /// delegate type.
                                    /// </summary>
                                    internal struct Forms3loSyncAddNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.Forms3loSyncAddNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.Forms3loSyncAddNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Same layout as the previous structs. Invoking the delegate
                                    /// that Get returns calls the native getter and copies the
                                    /// returned flag struct into managed memory.
                                    /// </summary>
                                    internal struct Forms3loSyncDeleteNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.Forms3loSyncDeleteNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.Forms3loSyncDeleteNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// One getPtr slot. Reading Get twice converts the same pointer
                                    /// twice; the conversions differ only in the work done, since
                                    /// the native target is the same.
                                    /// </summary>
                                    internal struct LmvToolbarNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvToolbarNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvToolbarNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Pointer-sized wrapper following the shared pattern. The
                                    /// Cdecl attribute on its delegate must agree with the native
                                    /// export just as in the other structs.
                                    /// </summary>
                                    internal struct LmvSectioningInContextualMenuNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvSectioningInContextualMenuNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvSectioningInContextualMenuNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Holds one function pointer. Its Get throws instead of
                                    /// returning null when that pointer is zero.
                                    /// </summary>
                                    internal struct LmvViewerDrawerNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvViewerDrawerNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvViewerDrawerNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Same single-field layout. The parameterless delegate means
                                    /// the native getter receives no receiver or context argument
                                    /// from this side.
                                    /// </summary>
                                    internal struct LmvLevelsInDrawerNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvLevelsInDrawerNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvLevelsInDrawerNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Wraps one pointer whose delegate returns a
                                    /// FeatureflagsDordeTorProjectFeatureFlag__Internal. The struct
                                    /// itself stores no flag value, only the address of the getter.
                                    /// </summary>
                                    internal struct LmvViewpointsInDrawerNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvViewpointsInDrawerNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvViewpointsInDrawerNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Pointer-sized struct that follows the same
                                    /// conversion-on-read pattern as its siblings.
                                    /// </summary>
                                    internal struct LmvModelBrowserInDrawerNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvModelBrowserInDrawerNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvModelBrowserInDrawerNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// One getPtr field, converted by Get into this struct's own
                                    /// Func_Get type on every access.
                                    /// </summary>
                                    internal struct LmvViewpointsNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvViewpointsNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvViewpointsNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Same shape again. Reordering or adding fields here would
                                    /// change its size from one pointer to more.
                                    /// </summary>
                                    internal struct LmvLevelsNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvLevelsNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.LmvLevelsNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Single native pointer with a parameterless Cdecl getter that
                                    /// returns the flag struct by value.
                                    /// </summary>
                                    internal struct FormAssetCategoriesNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.FormAssetCategoriesNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.FormAssetCategoriesNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Follows the shared one-slot layout. A default instance holds
                                    /// IntPtr.Zero and cannot be used to call Get.
                                    /// </summary>
                                    internal struct FormsHomeNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.FormsHomeNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.FormsHomeNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// First of several structs with the same prefix. Each is a
                                    /// distinct type with its own getPtr and Func_Get, so they
                                    /// cannot be used interchangeably.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileAssetsNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileAssetsNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileAssetsNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Same pattern as the struct above: one pointer, one
                                    /// parameterless delegate type, one converting property.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileFormNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileFormNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileFormNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Single pointer wrapper. Its Get creates the delegate afresh
                                    /// on each read of the property.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileIssueNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileIssueNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileIssueNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// One-slot struct whose delegate returns the flag struct. The
                                    /// field is filled only from the memory the struct is read
                                    /// from.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileRfiNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileRfiNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileRfiNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Same layout and behaviour. Its size stays one pointer as
                                    /// long as getPtr is the only field.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileSubmittalNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileSubmittalNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileSubmittalNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Pointer-sized wrapper. Calling the delegate from Get invokes
                                    /// the native getter with no arguments.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileSheetNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileSheetNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileSheetNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Follows the same single-field pattern as its siblings above.
                                    /// </summary>
                                    internal struct SvnPhotoRefsV2MobileFilesNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileFilesNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.SvnPhotoRefsV2MobileFilesNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Last single-getter struct. It has the same pointer size,
                                    /// conversion on each read, and exception on a zero pointer.
                                    /// </summary>
                                    internal struct FormsLocationsNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.FormsLocationsNamespace.Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.FormsLocationsNamespace.Func_Get>(this.getPtr); }
                                    }

                                    /// <summary>
                                    /// Four pointer slots read in declaration order. In a 64-bit
                                    /// process they sit at offsets 0, 8, 16 and 24, giving 32
                                    /// bytes, so the native table must list the type, instance,
                                    /// all-cases and flag-names functions in exactly this order.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Slot at offset 0; only the Type property reads it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Its function yields the companion struct that AllCases
                                        /// and ToFlagNames expect as their receiver, so Instance
                                        /// must be called before either of them.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Read only by AllCases.
                                        /// </summary>
                                        private IntPtr allCasesPtr;
                                        /// <summary>
                                        /// Read only by ToFlagNames.
                                        /// </summary>
                                        private IntPtr toFlagNamesPtr;
                                        /// <summary>
                                        /// Parameterless and returns a bare IntPtr. Any meaning of
                                        /// that pointer is left to the caller, since nothing here
                                        /// converts it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Returns the companion struct by value. Its managed
                                        /// layout must match the native return value for the copy
                                        /// to be correct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlagCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// The companion value is passed explicitly as the first
                                        /// argument named thiz, because a plain function pointer
                                        /// has no implicit receiver. The list comes back by value
                                        /// as a KotlinCollectionsList__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_AllCases(FeatureflagsDordeTorProjectFeatureFlagCompanion__Internal thiz);
                                        /// <summary>
                                        /// Same receiver-first shape as Func_AllCases: it takes the
                                        /// companion value from Instance and returns a list struct
                                        /// by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_ToFlagNames(FeatureflagsDordeTorProjectFeatureFlagCompanion__Internal thiz);
                                        /// <summary>
                                        /// Converts typePtr on every read. A zero slot throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_Type>(this.typePtr); }
                                        /// <summary>
                                        /// Typical call order: read Instance, invoke it to get the
                                        /// companion, then pass that value to the delegate obtained
                                        /// from AllCases or ToFlagNames.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_Instance>(this.instancePtr); }
                                        /// <summary>
                                        /// Turns allCasesPtr into a Func_AllCases. The caller still
                                        /// has to supply the companion argument when invoking it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_AllCases AllCases { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_AllCases>(this.allCasesPtr); }
                                        /// <summary>
                                        /// Turns toFlagNamesPtr into a Func_ToFlagNames, converting
                                        /// again each time the property is read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_ToFlagNames ToFlagNames { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.CompanionVTable.Func_ToFlagNames>(this.toFlagNamesPtr); }
                                    }

                                    /// <summary>
                                    /// Takes a flag value as its explicit receiver and returns a
                                    /// raw IntPtr. No property in this file builds this delegate,
                                    /// so whoever converts a pointer to it also owns interpreting
                                    /// the returned pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_FlagName(FeatureflagsDordeTorProjectFeatureFlag__Internal thiz);

                                    /// <summary>
                                    /// Same receiver-first signature as Func_Get_FlagName, taking
                                    /// the flag struct by value and returning an unconverted
                                    /// IntPtr.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_ProjectName(FeatureflagsDordeTorProjectFeatureFlag__Internal thiz);

                                    /// <summary>
                                    /// Also takes the flag struct as thiz and returns a bare
                                    /// IntPtr. The Cdecl attribute has to match the native export,
                                    /// as for every delegate here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_PlatformBooleanFlagName(FeatureflagsDordeTorProjectFeatureFlag__Internal thiz);

                                    /// <summary>
                                    /// Parameterless and returns IntPtr, the same shape as
                                    /// CompanionVTable.Func_Type. It is still a separate delegate
                                    /// type, so the two are not assignable to each other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
