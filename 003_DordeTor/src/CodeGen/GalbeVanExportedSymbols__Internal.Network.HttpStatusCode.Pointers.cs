/*
 * Mirrors a block of native function pointers as a managed struct, so each slot can be read in
 * place and turned into a callable delegate. The outer struct holds two raw pointers first, then
 * one nested struct per named status entry, then the serializer and companion tables. Sequential
 * layout keeps all of these in declaration order. Each nested struct wraps one pointer and exposes
 * it through a Get property; that property's delegate takes no arguments and returns a
 * NetworkHttpStatusCode__Internal value. Nothing here writes the pointers; the struct only reads
 * memory laid out elsewhere, so field order and count must match that memory exactly.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal partial struct NetworkNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct HttpStatusCodeVTable
                                {
                                    /// <summary>
                                    /// First slot of the table, at offset 0. It is reachable only
                                    /// through the Type property, which turns it into a Func_Type
                                    /// delegate.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Second slot, at offset IntPtr.Size (8 in a 64-bit process, 4
                                    /// in a 32-bit one), read through Get_Code. Moving or removing
                                    /// either private pointer shifts every later field, and each
                                    /// delegate would then read the wrong slot.
                                    /// </summary>
                                    private IntPtr get_CodePtr;

                                    /// <summary>
                                    /// The @ is needed because continue is a C# keyword; it is not
                                    /// part of the field's name. With the two pointers ahead of it,
                                    /// this entry starts at offset 16 in a 64-bit process.
                                    /// </summary>
                                    public ContinueNamespace @continue;

                                    /// <summary>
                                    /// Each status field is a struct, not a pointer, so its getPtr
                                    /// is stored inline in this table. As declared in this file,
                                    /// each wrapper holds one IntPtr and fills one pointer-sized
                                    /// slot. That puts switchingProtocols at offset 24 and
                                    /// processing at 32 in a 64-bit process.
                                    /// </summary>
                                    public SwitchingProtocolsNamespace switchingProtocols;

                                    public ProcessingNamespace processing;

                                    public OkNamespace ok;

                                    public CreatedNamespace created;

                                    public AcceptedNamespace accepted;

                                    public NonAuthoritativeInformationNamespace nonAuthoritativeInformation;

                                    public NoContentNamespace noContent;

                                    public ResetContentNamespace resetContent;

                                    public PartialContentNamespace partialContent;

                                    public MultiStatusNamespace multiStatus;

                                    public AlreadyReportedNamespace alreadyReported;

                                    public IMUsedNamespace iMUsed;

                                    public MultipleChoicesNamespace multipleChoices;

                                    public MovedPermanentlyNamespace movedPermanently;

                                    public FoundNamespace found;

                                    public SeeOtherNamespace seeOther;

                                    public NotModifiedNamespace notModified;

                                    public UseProxyNamespace useProxy;

                                    public TemporaryRedirectNamespace temporaryRedirect;

                                    public PermanentRedirectNamespace permanentRedirect;

                                    /// <summary>
                                    /// Declaration order, not the status name, fixes where each
                                    /// entry sits. Inserting an entry in the middle shifts every
                                    /// later one, so a new entry must go at the same position it
                                    /// holds in the native table.
                                    /// </summary>
                                    public BadRequestNamespace badRequest;

                                    public UnauthorizedNamespace unauthorized;

                                    public PaymentRequiredNamespace paymentRequired;

                                    public ForbiddenNamespace forbidden;

                                    public NotFoundNamespace notFound;

                                    public MethodNotAllowedNamespace methodNotAllowed;

                                    public NotAcceptableNamespace notAcceptable;

                                    public ProxyAuthenticationRequiredNamespace proxyAuthenticationRequired;

                                    public RequestTimeoutNamespace requestTimeout;

                                    public ConflictNamespace conflict;

                                    public GoneNamespace gone;

                                    public LengthRequiredNamespace lengthRequired;

                                    public PreconditionFailedNamespace preconditionFailed;

                                    public PayloadTooLargeNamespace payloadTooLarge;

                                    public URITooLongNamespace uRITooLong;

                                    public UnsupportedMediaTypeNamespace unsupportedMediaType;

                                    public RangeNotSatisfiableNamespace rangeNotSatisfiable;

                                    public ExpectationFailedNamespace expectationFailed;

                                    public IAmATeapotNamespace iAmATeapot;

                                    public MisdirectedRequestNamespace misdirectedRequest;

                                    public UnprocessableEntityNamespace unprocessableEntity;

                                    public LockedNamespace locked;

                                    public FailedDependencyNamespace failedDependency;

                                    public UpgradeRequiredNamespace upgradeRequired;

                                    public PreconditionRequiredNamespace preconditionRequired;

                                    public TooManyRequestsNamespace tooManyRequests;

                                    public RequestHeaderFieldsTooLargeNamespace requestHeaderFieldsTooLarge;

                                    public UnavailableForLegalReasonsNamespace unavailableForLegalReasons;

                                    /// <summary>
                                    /// Counting from zero with the two leading pointers included,
                                    /// internalServerError is slot 51. It starts at 51 × 8 = 408
                                    /// bytes in a 64-bit process, or 204 in a 32-bit one.
                                    /// </summary>
                                    public InternalServerErrorNamespace internalServerError;

                                    public NotImplementedNamespace notImplemented;

                                    public BadGatewayNamespace badGateway;

                                    public ServiceUnavailableNamespace serviceUnavailable;

                                    public GatewayTimeoutNamespace gatewayTimeout;

                                    public HTTPVersionNotSupportedNamespace hTTPVersionNotSupported;

                                    public VariantAlsoNegotiatesNamespace variantAlsoNegotiates;

                                    public InsufficientStorageNamespace insufficientStorage;

                                    public LoopDetectedNamespace loopDetected;

                                    public NotExtendedNamespace notExtended;

                                    public NetworkAuthenticationRequiredNamespace networkAuthenticationRequired;

                                    /// <summary>
                                    /// unknown is the last status entry and sits at slot 62. With
                                    /// every wrapper one pointer wide, serializer therefore begins
                                    /// at slot 63, which is 63 × 8 = 504 bytes in a 64-bit process.
                                    /// </summary>
                                    public UnknownNamespace unknown;

                                    /// <summary>
                                    /// Embedded by value, so the serializer table's own fields
                                    /// continue the sequential layout directly after unknown rather
                                    /// than being reached through a further pointer.
                                    /// </summary>
                                    public SerializerVTable serializer;

                                    /// <summary>
                                    /// Also embedded by value, directly after serializer. Its
                                    /// offset therefore depends on the size of SerializerVTable,
                                    /// which this struct takes as given.
                                    /// </summary>
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Exposes the first slot as a callable delegate. The
                                    /// conversion runs on every read of the property and nothing is
                                    /// cached in the struct, so code that calls it repeatedly can
                                    /// read it once and keep the delegate.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // Marshal.GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when typePtr is IntPtr.Zero,
                                            // so reading Type on a zero-filled struct fails here
                                            // rather than at the call. The calling convention
                                            // comes from the declaration of Func_Type, not from
                                            // this line.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Same pattern as Type, applied to the second slot; the
                                    /// returned delegate's signature comes from Func_Get_Code.
                                    /// </summary>
                                    public Func_Get_Code Get_Code
                                    {
                                        get
                                        {
                                            // A zero pointer fails here with
                                            // ArgumentNullException. A non-zero pointer that does
                                            // not lead to a function of Func_Get_Code's shape is
                                            // not detected and fails only when the delegate is
                                            // invoked.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Code>(this.get_CodePtr);
                                        }
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct ContinueNamespace
                                    {
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Converts getPtr again on every read. Because the wrapper
                                        /// is a value type, reading it through a copy of the outer
                                        /// table still yields the same pointer value.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Throws ArgumentNullException if this slot is zero.
                                                // The Func_Get delegate type declared below supplies
                                                // the Cdecl convention used when the result is
                                                // invoked.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The attribute makes the marshaller call the pointer with
                                        /// the Cdecl convention, so the native function must use
                                        /// that convention. The return value is passed back by
                                        /// value, so NetworkHttpStatusCode__Internal must match the
                                        /// native return layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct SwitchingProtocolsNamespace
                                    {
                                        /// <summary>
                                        /// Same single-pointer wrapper as ContinueNamespace. Each
                                        /// entry declares its own nested Func_Get, so the delegate
                                        /// types are distinct even though their signatures match,
                                        /// and a delegate from one entry cannot be assigned to
                                        /// another entry's Func_Get type.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct ProcessingNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for processing: slot 4, so it starts at offset
                                        /// 32 in a 64-bit process and 16 in a 32-bit one.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct OkNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for ok. Calling ok.Get() invokes the native
                                        /// function at slot 5 and hands back its
                                        /// NetworkHttpStatusCode__Internal result unchanged.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct CreatedNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for created: slot 6, which is 48 bytes in a
                                        /// 64-bit process and 24 in a 32-bit one.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct AcceptedNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for accepted: slot 7, starting at 56 bytes in a
                                        /// 64-bit process.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct NonAuthoritativeInformationNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for nonAuthoritativeInformation: slot 8, at 64
                                        /// bytes in a 64-bit process and 32 in a 32-bit one. Each
                                        /// byte offset is the slot number times IntPtr.Size.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct NoContentNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for noContent: slot 9, at 72 bytes in a 64-bit
                                        /// process.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct ResetContentNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for resetContent: slot 10, at 80 bytes in a
                                        /// 64-bit process.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct PartialContentNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for partialContent: slot 11, at 88 bytes in a
                                        /// 64-bit process or 44 in a 32-bit one.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MultiStatusNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for multiStatus: slot 12, at 96 bytes in a
                                        /// 64-bit process.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct AlreadyReportedNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for alreadyReported: slot 13, at 104 bytes in a
                                        /// 64-bit process.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct IMUsedNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for iMUsed: slot 14, at 112 bytes in a 64-bit
                                        /// process. As with every wrapper, a zero getPtr only
                                        /// surfaces when Get is read.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MultipleChoicesNamespace
                                    {
                                        /// <summary>
                                        /// Wrapper for multipleChoices: slot 15, at 120 bytes in a
                                        /// 64-bit process.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MovedPermanentlyNamespace
                                    {
                                        /// <summary>
                                        /// Pointer for movedPermanently: slot 16, which is 128
                                        /// bytes in a 64-bit process and 64 in a 32-bit one.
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
