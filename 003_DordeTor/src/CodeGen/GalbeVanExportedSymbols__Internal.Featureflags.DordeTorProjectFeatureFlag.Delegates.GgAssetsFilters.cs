/*
 * Turns raw native function addresses into callable managed delegates, one address per nested
 * struct under DordeTorProjectFeatureFlagVTable. Every nested struct except the last reads a
 * private pointer-sized field getPtr and declares a parameterless Cdecl delegate type Func_Get.
 * Its Get property wraps the stored address as a Func_Get through
 * Marshal.GetDelegateForFunctionPointer. A caller reads Get and then invokes the returned
 * delegate, which runs the native function and returns a
 * FeatureflagsDordeTorProjectFeatureFlag__Internal by value. No member here assigns getPtr, so the
 * address must already be in the struct's bytes before Get is read; otherwise the default of zero
 * applies.
 */
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct FeatureflagsNamespace {
                                internal partial struct DordeTorProjectFeatureFlagVTable {
                                    internal partial struct GgAssetsFiltersNamespace {
                                        /// <summary>
                                        /// Cdecl tells the marshaler that the native target uses
                                        /// the C calling convention, in which the caller cleans the
                                        /// stack. If the real function uses another convention,
                                        /// 32-bit x86 calls corrupt the stack. The delegate
                                        /// declares no parameters, so the native function must take
                                        /// none.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// The fully qualified property type resolves to the
                                        /// Func_Get nested in this same struct, which is the one
                                        /// the plain name Func_Get would also find here.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsFiltersNamespace.Func_Get Get {
                                            // The getter takes no lock and stores nothing. Each
                                            // read goes to the marshaler again and builds a new
                                            // delegate from the current getPtr.
                                            get {
                                                // When getPtr is zero, GetDelegateForFunctionPointer
                                                // throws ArgumentNullException instead of returning
                                                // a delegate. For example, reading Get on
                                                // default(GgAssetsFiltersNamespace) throws before
                                                // any native code runs. A nonzero address is not
                                                // checked against anything, so a wrong one is not
                                                // caught here.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsFiltersNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Unlike GgAssetsFiltersNamespace, this struct is not partial
                                    /// and declares getPtr inline, so the type is complete in this
                                    /// declaration. Its only instance field is one nint, which
                                    /// gives it the size of IntPtr.Size: 8 bytes in a 64-bit
                                    /// process and 4 in a 32-bit one.
                                    /// </summary>
                                    internal struct GgAssetCreateNamespace {
                                        /// <summary>
                                        /// The field is private and no member here writes it, so
                                        /// its value comes from the struct's underlying memory. A
                                        /// struct built with new or default holds zero.
                                        /// </summary>
                                        private nint getPtr;
                                        /// <summary>
                                        /// Every Func_Get in these structs has the same signature:
                                        /// no arguments and a
                                        /// FeatureflagsDordeTorProjectFeatureFlag__Internal
                                        /// returned by value. The layout of that return type has to
                                        /// match what the native function actually returns, or the
                                        /// value arrives garbled.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// The getter is not marked readonly. Reading Get through
                                        /// an in parameter or a readonly field therefore makes a
                                        /// defensive copy of the struct first. The result is the
                                        /// same, because the getter only reads getPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetCreateNamespace.Func_Get Get {
                                            get {
                                                // The returned delegate holds the address value, not
                                                // a reference to this struct. Changing getPtr later
                                                // does not redirect a delegate that was already
                                                // obtained; read Get again to pick up the new
                                                // address.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetCreateNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// As a value type, this struct copies its address on
                                    /// assignment. Two copies made from one populated instance
                                    /// produce delegates to the same native function.
                                    /// </summary>
                                    internal struct GgAssetsPermissionsNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// The property is declared public, but its containing
                                        /// structs are internal, so its effective accessibility is
                                        /// internal. That is what allows it to expose the internal
                                        /// Func_Get type without an accessibility error.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsPermissionsNamespace.Func_Get Get {
                                            get {
                                                // The generic overload accepts only non-generic
                                                // delegate types, and Func_Get qualifies. Passing a
                                                // generic delegate type such as Func<T> would throw
                                                // ArgumentException.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsPermissionsNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Because Get is a delegate-typed property, s.Get() compiles:
                                    /// it reads the property and invokes the resulting delegate in
                                    /// one expression. Each such call pays the marshaler's
                                    /// delegate-creation cost again before the native call happens.
                                    /// </summary>
                                    internal struct GgAssetsMultipleScannerNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        /// <summary>
                                        /// For repeated calls, read Get once into a local, as in
                                        /// var f = s.Get;, and call f() each time. This keeps the
                                        /// marshaler out of every later call.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsMultipleScannerNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsMultipleScannerNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The struct declares no constructor, so new
                                    /// GgAssetsUseNewReferencesScreenNamespace() is the same as
                                    /// default, with getPtr equal to zero. Only instances whose
                                    /// memory already carries an address give a Get that does not
                                    /// throw.
                                    /// </summary>
                                    internal struct GgAssetsUseNewReferencesScreenNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsUseNewReferencesScreenNamespace.Func_Get Get {
                                            get {
                                                // Invoking the delegate runs the native function
                                                // synchronously on the calling thread. No argument
                                                // is marshaled in; only the return value is
                                                // marshaled out when the function returns.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgAssetsUseNewReferencesScreenNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// From here through
                                    /// GgMeetingsMeetingItemSubmittalReferencesNamespace, the
                                    /// structs repeat the same three members with only the type
                                    /// name changed. A change to the calling convention or return
                                    /// type therefore has to be made in each Func_Get separately,
                                    /// because the delegates share no common declaration.
                                    /// </summary>
                                    internal struct GgIssueAnnotationFilterSheetViewNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueAnnotationFilterSheetViewNamespace.Func_Get Get {
                                            get {
                                                // Since the path and the struct name are spelled out
                                                // in full, renaming or moving a struct means
                                                // updating both its property type and the generic
                                                // argument on this line. Otherwise the name no
                                                // longer resolves and the code fails to compile.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueAnnotationFilterSheetViewNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssueCommentsNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueCommentsNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueCommentsNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Like its siblings, this struct has no way to test whether
                                    /// getPtr is set other than reading Get and catching the
                                    /// exception. A caller that wants to check first has to read
                                    /// the field's memory by some other route, since the field is
                                    /// private.
                                    /// </summary>
                                    internal struct GgIssueCustomFieldsEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueCustomFieldsEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueCustomFieldsEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// A Func_Get from this struct and one from
                                    /// GgIssueExportNamespace cannot be converted into each other.
                                    /// Both wrap a parameterless Cdecl function, but delegate types
                                    /// with matching signatures are still unrelated types.
                                    /// </summary>
                                    internal struct GgIssueDeletionNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueDeletionNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueDeletionNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssueExportNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueExportNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssueExportNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuePublishEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuePublishEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuePublishEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Get does not check that getPtr points at a function
                                    /// returning FeatureflagsDordeTorProjectFeatureFlag__Internal.
                                    /// The marshaler takes the signature from Func_Get alone, so a
                                    /// mismatched address shows up, if at all, only when the
                                    /// delegate is invoked.
                                    /// </summary>
                                    internal struct GgIssuesNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuesCustomFieldClearNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesCustomFieldClearNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesCustomFieldClearNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuesLocationNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesLocationNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesLocationNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The Cdecl attribute sits on the delegate type, not on the
                                    /// property. It therefore applies to every Func_Get instance of
                                    /// this struct, whichever address it was created from.
                                    /// </summary>
                                    internal struct GgIssuesMarkupNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesMarkupNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesMarkupNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuesReferencePickerNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencePickerNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencePickerNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuesReferencePluginNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencePluginNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencePluginNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Because the struct holds only an nint, it is an unmanaged
                                    /// type. It can be read directly out of unmanaged memory by a
                                    /// pointer cast or Marshal.PtrToStructure, which is how getPtr
                                    /// can hold a nonzero value without any assignment.
                                    /// </summary>
                                    internal struct GgIssuesReferencesAssetsNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencesAssetsNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencesAssetsNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuesReferencesRfisNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencesRfisNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesReferencesRfisNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgIssuesWatchersNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesWatchersNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgIssuesWatchersNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Get is an instance property, so an instance of the struct is
                                    /// needed to reach the address. Nothing static exposes getPtr.
                                    /// </summary>
                                    internal struct GgMeetingsEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgMeetingsFiltersEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsFiltersEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsFiltersEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgMeetingsReferencesEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsReferencesEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsReferencesEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// With a single nint field and no references, this struct may
                                    /// be used with sizeof and with pointers in unsafe code. sizeof
                                    /// returns the same 4 or 8 bytes as IntPtr.Size.
                                    /// </summary>
                                    internal struct GgMeetingsItemReferencesEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsItemReferencesEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsItemReferencesEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgMeetingsReferencesToMeetingItemEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsReferencesToMeetingItemEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsReferencesToMeetingItemEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgMeetingsEditMeetingEnabledNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsEditMeetingEnabledNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsEditMeetingEnabledNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Exceptions raised while reading Get come from the marshaler,
                                    /// before any native code runs. Anything that goes wrong inside
                                    /// the native function itself appears only when the returned
                                    /// delegate is invoked.
                                    /// </summary>
                                    internal struct GgMeetingsRichTextNestedListNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsRichTextNestedListNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsRichTextNestedListNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal struct GgMeetingsMeetingItemPhotoReferencesNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsMeetingItemPhotoReferencesNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsMeetingItemPhotoReferencesNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// This is the last struct here that has a Get. It follows the
                                    /// same rule as the others: its getPtr must be nonzero before
                                    /// Get is read, or the read throws ArgumentNullException.
                                    /// </summary>
                                    internal struct GgMeetingsMeetingItemSubmittalReferencesNamespace {
                                        private nint getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FeatureflagsDordeTorProjectFeatureFlag__Internal Func_Get();
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsMeetingItemSubmittalReferencesNamespace.Func_Get Get {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace.DordeTorProjectFeatureFlagVTable.GgMeetingsMeetingItemSubmittalReferencesNamespace.Func_Get>(this.getPtr);
                                            }
                                        }
                                    }
                                    internal partial struct GgMeetingsMeetingEditParticipantStatusNamespace {
                                        /// <summary>
                                        /// This partial declaration adds only the pointer field.
                                        /// With no Func_Get or Get in these lines, the stored
                                        /// address can sit in the struct's memory but is not turned
                                        /// into a callable delegate here.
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
