/*
 * Turns native function addresses stored in struct fields into callable managed delegates, one
 * property per address. The outer vtable exposes four getters, and each nested struct wraps a
 * single address whose `Get` yields a `FeatureflagsDordeTorProjectFeatureFlag__Internal` by value.
 * Every read of these properties calls `Marshal.GetDelegateForFunctionPointer`, which wraps the
 * stored address in a fresh delegate typed by its generic argument. Calling that delegate then
 * runs the native code with the calling convention and signature the delegate type declares. A
 * field left at zero throws `ArgumentNullException` when the property is read, before any native
 * call happens.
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
                                    /// <summary>
                                    /// Each read builds a new `Func_Type` around `typePtr`. The
                                    /// address must point at a function whose real signature
                                    /// matches `Func_Type`, because the marshaller trusts the
                                    /// delegate type and does no check of its own.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>( typePtr );

                                    /// <summary>
                                    /// Same conversion as `Type`, for `get_FlagNamePtr`. Callers
                                    /// that invoke it in a loop can keep the returned delegate in a
                                    /// local instead of re-reading the property each time.
                                    /// </summary>
                                    public Func_Get_FlagName Get_FlagName => Marshal.GetDelegateForFunctionPointer<Func_Get_FlagName>( get_FlagNamePtr );

                                    /// <summary>
                                    /// Wraps `get_ProjectNamePtr`. Reading it with the field still
                                    /// zero throws here at property access, not later at
                                    /// invocation.
                                    /// </summary>
                                    public Func_Get_ProjectName Get_ProjectName => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectName>( get_ProjectNamePtr );

                                    /// <summary>
                                    /// Wraps `platformBooleanFlagNamePtr` in a
                                    /// `Func_PlatformBooleanFlagName`. As with the other getters,
                                    /// the native code behind the address must stay loaded for as
                                    /// long as the delegate is used.
                                    /// </summary>
                                    public Func_PlatformBooleanFlagName PlatformBooleanFlagName => Marshal.GetDelegateForFunctionPointer<Func_PlatformBooleanFlagName>( platformBooleanFlagNamePtr );

                                    /// <summary>
                                    /// Holds one getter address for the Av1DoNotClipText flag. Its
                                    /// struct size is just one `nint`: 8 bytes in a 64-bit process
                                    /// and 4 in a 32-bit one.
                                    /// </summary>
                                    internal struct Av1DoNotClipTextNamespace
                                    {
                                        /// <summary>
                                        /// Private, so only code inside this struct can set it. A
                                        /// `default` instance has it at zero, and reading `Get` on
                                        /// such an instance throws.
                                        /// </summary>
                                        private nint getPtr;

                                        /// <summary>
                                        /// Creates a new `Func_Get` on every read. Invoking it
                                        /// calls the native getter with no arguments and copies the
                                        /// returned struct back to the caller.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        /// <summary>
                                        /// Cdecl makes the caller clean the stack. On x86 a native
                                        /// function compiled with another convention would
                                        /// unbalance the stack, while on x64 there is a single
                                        /// convention and the setting has no effect.
                                        /// </summary>
                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Same shape as Av1DoNotClipTextNamespace, but it declares its
                                    /// own `Func_Get`. The two delegate types are distinct, so a
                                    /// delegate built for one namespace cannot be assigned to the
                                    /// other's `Func_Get`.
                                    /// </summary>
                                    internal struct Av2BetaModeNamespace
                                    {
                                        /// <summary>
                                        /// Zero until set; the address must refer to a
                                        /// zero-argument cdecl function.
                                        /// </summary>
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        /// <summary>
                                        /// The returned
                                        /// FeatureflagsDordeTorProjectFeatureFlag__Internal is
                                        /// passed back by value, so its managed layout must match
                                        /// the native return type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for Av2CalibrationMarkups. Like every
                                    /// sibling, it keeps the address as a raw `nint` and creates
                                    /// the delegate only when `Get` is read.
                                    /// </summary>
                                    internal struct Av2CalibrationMarkupsNamespace
                                    {
                                        private nint getPtr;

                                        /// <summary>
                                        /// Reading `Get` twice yields two separate delegate objects
                                        /// around the same address, and calling either runs the
                                        /// same native function.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for Av2TextMarkup; `Get` returns the flag
                                    /// struct by value rather than a pointer to it.
                                    /// </summary>
                                    internal struct Av2TextMarkupNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for Av2Multiselect. A zero `getPtr` surfaces
                                    /// as an exception when `Get` is read.
                                    /// </summary>
                                    internal struct Av2MultiselectNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for Av2BulkEdit, with the same single-field
                                    /// layout as its siblings.
                                    /// </summary>
                                    internal struct Av2BulkEditNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for BimModelSupport. Its delegate takes no
                                    /// parameters, so nothing is marshalled on the way in.
                                    /// </summary>
                                    internal struct BimModelSupportNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for DeleteIssues; the native function's
                                    /// return layout must match the managed flag struct field for
                                    /// field.
                                    /// </summary>
                                    internal struct DeleteIssuesNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for DisableDocumentRenaming. Copying this
                                    /// struct copies the stored address, so both copies call the
                                    /// same function.
                                    /// </summary>
                                    internal struct DisableDocumentRenamingNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for DisablePhotoCompression, built the same
                                    /// way as the others.
                                    /// </summary>
                                    internal struct DisablePhotoCompressionNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for DisablePspdfkitJavascript, using the same
                                    /// cdecl, no-argument delegate shape.
                                    /// </summary>
                                    internal struct DisablePspdfkitJavascriptNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for DisableSnapToContent. Each call to its
                                    /// delegate crosses into native code and returns a new copy of
                                    /// the flag struct.
                                    /// </summary>
                                    internal struct DisableSnapToContentNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for EnableFormInstanceV2. Its `Func_Get` is
                                    /// nested here, so it is referred to as
                                    /// `EnableFormInstanceV2Namespace.Func_Get` from outside.
                                    /// </summary>
                                    internal struct EnableFormInstanceV2Namespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for EnableLmvPocIntegration, with one private
                                    /// address field and one delegate-producing property.
                                    /// </summary>
                                    internal struct EnableLmvPocIntegrationNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for EnableLocationsPicker. Reading `Get`
                                    /// allocates a delegate, so hot paths can cache it.
                                    /// </summary>
                                    internal struct EnableLocationsPickerNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FieldReportsWeatherV3, with a layout
                                    /// identical to the rest: a single `nint`.
                                    /// </summary>
                                    internal struct FieldReportsWeatherV3Namespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FieldUniqueReportId, which returns the
                                    /// flag struct through the cdecl delegate below.
                                    /// </summary>
                                    internal struct FieldUniqueReportIdNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FormAssetReferences; a zero address makes
                                    /// reading `Get` throw.
                                    /// </summary>
                                    internal struct FormAssetReferencesNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FormIssueItemReferences. Its delegate
                                    /// type is unique to this struct, like every sibling's.
                                    /// </summary>
                                    internal struct FormIssueItemReferencesNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FormMobileNavOrderSwitch, calling into
                                    /// native code only when the returned delegate is invoked.
                                    /// </summary>
                                    internal struct FormMobileNavOrderSwitchNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FormPhotoItemReferences, following the
                                    /// same address-to-delegate pattern.
                                    /// </summary>
                                    internal struct FormPhotoItemReferencesNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FormReferences. The native function must
                                    /// take no arguments to match `Func_Get`.
                                    /// </summary>
                                    internal struct FormReferencesNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for FormsRequiredReferences, whose value
                                    /// comes back by value from the native getter.
                                    /// </summary>
                                    internal struct FormsRequiredReferencesNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for GgAssets; its `getPtr` is private and
                                    /// starts at zero.
                                    /// </summary>
                                    internal struct GgAssetsNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for GgLocationPicker, the same single-pointer
                                    /// struct as the others.
                                    /// </summary>
                                    internal struct GgLocationPickerNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for GgAssetsSearch. Each read of `Get`
                                    /// produces a new delegate object.
                                    /// </summary>
                                    internal struct GgAssetsSearchNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Getter wrapper for GgAssetsSubmittalReference, the last one
                                    /// here that pairs the address with its own `Get` and
                                    /// `Func_Get`.
                                    /// </summary>
                                    internal struct GgAssetsSubmittalReferenceNamespace
                                    {
                                        private nint getPtr;

                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>( getPtr );

                                        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                    }

                                    internal partial struct GgAssetsFiltersNamespace
                                    {
                                        /// <summary>
                                        /// Holds the native getter address for GgAssetsFilters,
                                        /// private and zero until assigned, with the same
                                        /// one-`nint` layout as its siblings.
                                        /// </summary>
                                        private nint getPtr;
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
