/*
 * Describes tables of native function pointers for a group of Windows network, web-socket,
 * push-queue and download-state types, along with the call signatures used to invoke them. Each
 * table struct uses sequential layout, so its private IntPtr fields line up slot by slot with a
 * block of pointers read from native memory. The nested delegate types fix the Cdecl calling
 * convention and set how strings and bools cross the boundary. Every property shown reads one
 * pointer field and turns it into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer each time it is read. In each table, one slot returns an
 * __Internal handle, and the other slots take that handle as their thiz argument.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal unsafe partial struct WindowsDownloadTaskStateVTable
                            {
                                /// <summary>
                                /// Takes no arguments and returns a raw pointer that is not
                                /// marshalled; the same no-argument IntPtr shape opens each table
                                /// in this file that declares delegates.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Receives a KotlinCollectionsMap__Internal by value and returns a
                                /// WindowsDownloadTaskState__Internal handle; that handle is the
                                /// thiz that Func_ToString expects.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsDownloadTaskState__Internal Func_WindowsDownloadTaskState(global::CodeGen.KotlinCollectionsMap__Internal downloadTaskStateMap);

                                /// <summary>
                                /// Returns an IntPtr rather than a string, so the marshaller
                                /// converts nothing on the way back; reading the pointed-to text is
                                /// left to whoever invokes the delegate.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(global::CodeGen.WindowsDownloadTaskState__Internal thiz);
                            }

                            /// <summary>
                            /// Holds ten pointer slots, from typePtr to uploadRequestPtr, in
                            /// declaration order. With sequential layout each slot sits at its
                            /// index times IntPtr.Size, so in a 64-bit process makeRequestPtr
                            /// (index 8) is at byte 64 and the whole table is 80 bytes. Inserting,
                            /// removing or reordering a field shifts every later slot, and the
                            /// property for that slot then calls a different native function.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct WindowsNetworkVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Takes no arguments and returns a WindowsNetwork__Internal handle
                                /// by value; each of the eight later slots in this table takes such
                                /// a handle as its first argument.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsNetwork__Internal Func_WindowsNetwork();

                                /// <summary>
                                /// Hands the token back as a bare IntPtr rather than a marshalled
                                /// string, so the characters stay in native memory and the caller
                                /// must convert them.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_AuthToken(global::CodeGen.WindowsNetwork__Internal thiz);

                                /// <summary>
                                /// Returns a NetworkForgeAPIEnvironment__Internal by value, so the
                                /// caller gets its own copy of the struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.NetworkForgeAPIEnvironment__Internal Func_Get_ForgeEnvironment(global::CodeGen.WindowsNetwork__Internal thiz);

                                /// <summary>
                                /// Returns a NetworkForgeRegion__Internal by value, read the same
                                /// way as the environment slot just above.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.NetworkForgeRegion__Internal Func_Get_ForgeRegion(global::CodeGen.WindowsNetwork__Internal thiz);

                                /// <summary>
                                /// The return value is marshalled as a single byte (U1), so zero
                                /// reads as false and any nonzero byte reads as true. Without the
                                /// attribute, the default bool return marshalling would read a
                                /// four-byte value and pick up bytes the native function never set.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Get_IsAvailable(global::CodeGen.WindowsNetwork__Internal thiz);

                                /// <summary>
                                /// The url is passed as a null-terminated UTF-8 buffer that the
                                /// marshaller allocates for the call and frees afterwards, so
                                /// native code has to copy it if it keeps it. The callbacks follow
                                /// the order onReceiveString, onReceiveBytes, onConnected,
                                /// onDisconnected. Three of them share the
                                /// KotlinFunction2__Internal type, so swapping two of those still
                                /// compiles but routes messages to the wrong handler.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.NetworkWebSocketClient__Internal Func_CreateWebsocketClient(global::CodeGen.WindowsNetwork__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string url, global::CodeGen.KotlinFunction2__Internal onReceiveString, global::CodeGen.KotlinFunction2__Internal onReceiveBytes, global::CodeGen.KotlinFunction1__Internal onConnected, global::CodeGen.KotlinFunction2__Internal onDisconnected);

                                /// <summary>
                                /// overwrite crosses as one byte (U1), the same bool rule as the
                                /// Func_Get_IsAvailable return. model and completion are passed by
                                /// value, and the only return is a
                                /// NetworkNetworkDisposable__Internal handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.NetworkNetworkDisposable__Internal Func_DownloadAsset(global::CodeGen.WindowsNetwork__Internal thiz, global::CodeGen.ModelsBinaryDataBinaryDataModel__Internal model, [MarshalAs(UnmanagedType.U1)] bool overwrite, global::CodeGen.KotlinFunction1__Internal completion);

                                /// <summary>
                                /// Takes the receiver, the host and the request by value plus a
                                /// completion value. The only thing returned is a
                                /// NetworkNetworkDisposable__Internal handle, so completion is the
                                /// one remaining parameter through which a result can reach the
                                /// caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.NetworkNetworkDisposable__Internal Func_MakeRequest(global::CodeGen.WindowsNetwork__Internal thiz, global::CodeGen.NetworkAPIHost__Internal host, global::CodeGen.NetworkRequest__Internal request, global::CodeGen.KotlinFunction1__Internal completion);

                                /// <summary>
                                /// filePath is converted to a temporary UTF-8 string in the same
                                /// way as url in Func_CreateWebsocketClient. uploadType sits
                                /// between uploadRequest and completion, and this argument order
                                /// has to match the native signature slot for slot.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.NetworkNetworkDisposable__Internal Func_UploadRequest(global::CodeGen.WindowsNetwork__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string filePath, global::CodeGen.NetworkUploadRequest__Internal uploadRequest, global::CodeGen.NetworkFileUploadType__Internal uploadType, global::CodeGen.KotlinFunction1__Internal completion);

                                /// <summary>
                                /// Slot 0 at offset 0, the address behind Type; each table in this
                                /// file that declares fields opens with a typePtr field.
                                /// </summary>
                                private global::System.IntPtr typePtr;

                                /// <summary>
                                /// Slot 1 (byte 8 in a 64-bit process, byte 4 in a 32-bit one): the
                                /// address of the function that yields a WindowsNetwork__Internal
                                /// handle.
                                /// </summary>
                                private global::System.IntPtr windowsNetworkPtr;

                                /// <summary>
                                /// Slot 2 (byte 16 in a 64-bit process), read by Get_AuthToken.
                                /// </summary>
                                private global::System.IntPtr get_AuthTokenPtr;

                                private global::System.IntPtr get_ForgeEnvironmentPtr;

                                private global::System.IntPtr get_ForgeRegionPtr;

                                /// <summary>
                                /// Slot 5 (byte 40 in a 64-bit process): the one function in this
                                /// table whose result is a bool, read through U1 marshalling.
                                /// </summary>
                                private global::System.IntPtr get_IsAvailablePtr;

                                /// <summary>
                                /// Slot 6 (byte 48 in a 64-bit process): backs
                                /// CreateWebsocketClient, whose parameters after thiz match
                                /// Func_WindowsWebSocketClient in the web-socket table.
                                /// </summary>
                                private global::System.IntPtr createWebsocketClientPtr;

                                private global::System.IntPtr downloadAssetPtr;

                                private global::System.IntPtr makeRequestPtr;

                                /// <summary>
                                /// Slot 9, the last, ending at byte 80 in a 64-bit process; a field
                                /// added after it grows the table past the pointer block this
                                /// layout describes.
                                /// </summary>
                                private global::System.IntPtr uploadRequestPtr;

                                /// <summary>
                                /// Wraps typePtr in a Func_Type delegate on every read. If the slot
                                /// holds IntPtr.Zero, GetDelegateForFunctionPointer throws
                                /// ArgumentNullException rather than returning null.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Type Type
                                {
                                    get
                                    {
                                        // Invoking the returned delegate jumps straight to the
                                        // stored address. The runtime cannot check that the
                                        // address really has the Func_Type signature, so a
                                        // mismatched slot shows up as garbled arguments or a crash
                                        // rather than as a managed exception.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                /// <summary>
                                /// Each read calls GetDelegateForFunctionPointer again, so code
                                /// that calls this slot repeatedly can read the property once and
                                /// reuse the delegate.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_WindowsNetwork WindowsNetwork
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_WindowsNetwork>(this.windowsNetworkPtr);
                                    }
                                }

                                /// <summary>
                                /// Reading this property only builds a delegate; nothing native
                                /// runs until the delegate is invoked with a
                                /// WindowsNetwork__Internal thiz.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_AuthToken Get_AuthToken
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_AuthToken>(this.get_AuthTokenPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_ForgeEnvironment Get_ForgeEnvironment
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_ForgeEnvironment>(this.get_ForgeEnvironmentPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_ForgeRegion Get_ForgeRegion
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_ForgeRegion>(this.get_ForgeRegionPtr);
                                    }
                                }

                                /// <summary>
                                /// The one-byte bool rule belongs to the Func_Get_IsAvailable
                                /// delegate type, not to this getter; any delegate built from
                                /// get_IsAvailablePtr with that type applies it.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_IsAvailable Get_IsAvailable
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_Get_IsAvailable>(this.get_IsAvailablePtr);
                                    }
                                }

                                /// <summary>
                                /// Builds its delegate from createWebsocketClientPtr, which is slot
                                /// 6. Its value depends only on that field, so a wrong address
                                /// there is not detected here.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_CreateWebsocketClient CreateWebsocketClient
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_CreateWebsocketClient>(this.createWebsocketClientPtr);
                                    }
                                }

                                /// <summary>
                                /// A delegate obtained here keeps the address it was built from. If
                                /// downloadAssetPtr later changes, a new read wraps the new
                                /// address, but a delegate taken earlier still calls the old one.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_DownloadAsset DownloadAsset
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_DownloadAsset>(this.downloadAssetPtr);
                                    }
                                }

                                /// <summary>
                                /// The struct is a value type, so the getter reads this copy's
                                /// makeRequestPtr. A copy taken before the pointer block was filled
                                /// in keeps whatever that field held at copy time, including
                                /// IntPtr.Zero, which makes this read throw.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_MakeRequest MakeRequest
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_MakeRequest>(this.makeRequestPtr);
                                    }
                                }

                                /// <summary>
                                /// Wraps uploadRequestPtr, slot 9, in the Func_UploadRequest
                                /// delegate that carries the UTF-8 filePath marshalling.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_UploadRequest UploadRequest
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable.Func_UploadRequest>(this.uploadRequestPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// Holds three pointer slots (typePtr, windowsNetworkDisposablePtr,
                            /// cancelPtr) at bytes 0, 8 and 16 in a 64-bit process, or 0, 4 and 8
                            /// in a 32-bit one. Func_WindowsNetworkDisposable takes a cancelImpl
                            /// value and returns the handle that Func_Cancel later takes as thiz.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct WindowsNetworkDisposableVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// cancelImpl is a KotlinFunction0__Internal passed by value; the
                                /// handle returned wraps it on the native side, and this code never
                                /// reads it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsNetworkDisposable__Internal Func_WindowsNetworkDisposable(global::CodeGen.KotlinFunction0__Internal cancelImpl);

                                /// <summary>
                                /// Returns void, so invoking Cancel gives the caller nothing to
                                /// check; what happens on a repeated Cancel for one handle is
                                /// decided by the native function.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Cancel(global::CodeGen.WindowsNetworkDisposable__Internal thiz);

                                private global::System.IntPtr typePtr;

                                /// <summary>
                                /// Slot 1 (byte 8 in a 64-bit process): builds the disposable
                                /// handle from a cancelImpl.
                                /// </summary>
                                private global::System.IntPtr windowsNetworkDisposablePtr;

                                /// <summary>
                                /// Slot 2, the last of this table; Cancel reads it, so moving it
                                /// above windowsNetworkDisposablePtr would make Cancel call the
                                /// constructor-like function.
                                /// </summary>
                                private global::System.IntPtr cancelPtr;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable.Func_WindowsNetworkDisposable WindowsNetworkDisposable
                                {
                                    get
                                    {
                                        // Turns windowsNetworkDisposablePtr into a delegate; a
                                        // zero slot throws ArgumentNullException here, at read
                                        // time, not later at call time.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable.Func_WindowsNetworkDisposable>(this.windowsNetworkDisposablePtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable.Func_Cancel Cancel
                                {
                                    get
                                    {
                                        // Every read wraps cancelPtr afresh; the delegate's void
                                        // return means a failed cancel can only show up through
                                        // native-side effects or an exception.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable.Func_Cancel>(this.cancelPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// Holds three pointer slots in the order typePtr,
                            /// windowsPushQueueClientHooksPtr, incrementProjectVersionPtr. The
                            /// constructor-like slot takes a ProjectUid__Internal, and
                            /// IncrementProjectVersion takes the resulting handle plus an int.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct WindowsPushQueueClientHooksVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Returns a WindowsPushQueueClientHooks__Internal handle built
                                /// from one ProjectUid__Internal passed by value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsPushQueueClientHooks__Internal Func_WindowsPushQueueClientHooks(global::CodeGen.ProjectUid__Internal projectUid);

                                /// <summary>
                                /// amount is a signed 32-bit int passed unchanged, with no range
                                /// check on this side. For example, 3 arrives as 3, while -1 or
                                /// int.MinValue reach the native function exactly as given.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_IncrementProjectVersion(global::CodeGen.WindowsPushQueueClientHooks__Internal thiz, int amount);

                                private global::System.IntPtr typePtr;

                                private global::System.IntPtr windowsPushQueueClientHooksPtr;

                                /// <summary>
                                /// Slot 2 (byte 16 in a 64-bit process), the function that
                                /// IncrementProjectVersion wraps.
                                /// </summary>
                                private global::System.IntPtr incrementProjectVersionPtr;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable.Func_WindowsPushQueueClientHooks WindowsPushQueueClientHooks
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable.Func_WindowsPushQueueClientHooks>(this.windowsPushQueueClientHooksPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable.Func_IncrementProjectVersion IncrementProjectVersion
                                {
                                    get
                                    {
                                        // Wraps incrementProjectVersionPtr. The caller supplies
                                        // both the thiz handle and amount, and the void return
                                        // reports nothing back.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable.Func_IncrementProjectVersion>(this.incrementProjectVersionPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// Holds five pointer slots, so the table is 40 bytes in a 64-bit
                            /// process, with eventListenerForProjectPtr at byte 32. Each of the
                            /// three per-project slots takes the factory handle and a
                            /// ProjectUid__Internal. They return, in order, a hooks handle, a
                            /// KotlinFunction0__Internal and a KotlinFunction1__Internal.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct WindowsPushQueueInterfaceFactoryVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Takes no arguments and returns the factory handle that the three
                                /// per-project slots expect as thiz.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsPushQueueInterfaceFactory__Internal Func_WindowsPushQueueInterfaceFactory();

                                /// <summary>
                                /// Returns SyncPushPushQueueClientHooks__Internal, not
                                /// WindowsPushQueueClientHooks__Internal, so its result is a
                                /// different handle type from the one
                                /// Func_WindowsPushQueueClientHooks returns, even though both start
                                /// from a ProjectUid__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.SyncPushPushQueueClientHooks__Internal Func_ClientHooksForProject(global::CodeGen.WindowsPushQueueInterfaceFactory__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                /// <summary>
                                /// Returns a function value rather than a verdict. Invoking that
                                /// KotlinFunction0__Internal is a separate step that nothing in
                                /// this table performs.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.KotlinFunction0__Internal Func_EntitlementsValidatorForProject(global::CodeGen.WindowsPushQueueInterfaceFactory__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                /// <summary>
                                /// Same argument pair as the two slots above, but the result is a
                                /// one-argument function value, KotlinFunction1__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.KotlinFunction1__Internal Func_EventListenerForProject(global::CodeGen.WindowsPushQueueInterfaceFactory__Internal thiz, global::CodeGen.ProjectUid__Internal projectUid);

                                private global::System.IntPtr typePtr;

                                private global::System.IntPtr windowsPushQueueInterfaceFactoryPtr;

                                /// <summary>
                                /// Slot 2 (byte 16 in a 64-bit process): backs
                                /// ClientHooksForProject.
                                /// </summary>
                                private global::System.IntPtr clientHooksForProjectPtr;

                                private global::System.IntPtr entitlementsValidatorForProjectPtr;

                                /// <summary>
                                /// Slot 4, the last (byte 32 in a 64-bit process); its property
                                /// hands back the per-project listener function.
                                /// </summary>
                                private global::System.IntPtr eventListenerForProjectPtr;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_WindowsPushQueueInterfaceFactory WindowsPushQueueInterfaceFactory
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_WindowsPushQueueInterfaceFactory>(this.windowsPushQueueInterfaceFactoryPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_ClientHooksForProject ClientHooksForProject
                                {
                                    get
                                    {
                                        // Builds a Func_ClientHooksForProject delegate. The
                                        // ProjectUid__Internal passed to it is copied by value for
                                        // the call.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_ClientHooksForProject>(this.clientHooksForProjectPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_EntitlementsValidatorForProject EntitlementsValidatorForProject
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_EntitlementsValidatorForProject>(this.entitlementsValidatorForProjectPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_EventListenerForProject EventListenerForProject
                                {
                                    get
                                    {
                                        // Wraps eventListenerForProjectPtr, the final slot; the
                                        // function value it returns still has to be invoked before
                                        // it does anything.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable.Func_EventListenerForProject>(this.eventListenerForProjectPtr);
                                    }
                                }
                            }

                            /// <summary>
                            /// Holds eleven pointer slots, so the table is 88 bytes in a 64-bit
                            /// process. sendPtr sits at index 9 (byte 72) and send_Ptr at index 10
                            /// (byte 80). The two send slots differ only by a trailing underscore,
                            /// so swapping those fields sends text through the byte-array function
                            /// and bytes through the text function.
                            /// </summary>
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe struct WindowsWebSocketClientVTable
                            {
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Uses the same url and callback order as
                                /// Func_CreateWebsocketClient in the network table, minus the thiz
                                /// argument. The url is again a temporary UTF-8 buffer that native
                                /// code must copy if it keeps it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsWebSocketClient__Internal Func_WindowsWebSocketClient([MarshalAs(UnmanagedType.LPUTF8Str)] string url, global::CodeGen.KotlinFunction2__Internal onReceiveString, global::CodeGen.KotlinFunction2__Internal onReceiveBytes, global::CodeGen.KotlinFunction1__Internal onConnected, global::CodeGen.KotlinFunction2__Internal onDisconnected);

                                /// <summary>
                                /// Close, Connect and Destroy share one shape: only thiz, with no
                                /// return. Their slots must stay in the field order closePtr,
                                /// connectPtr, destroyPtr.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Close(global::CodeGen.WindowsWebSocketClient__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Connect(global::CodeGen.WindowsWebSocketClient__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Destroy(global::CodeGen.WindowsWebSocketClient__Internal thiz);

                                /// <summary>
                                /// data is a raw address and length a signed 32-bit count; together
                                /// they describe a buffer of length bytes starting at data, which
                                /// must stay valid for the whole call. For a 16-byte message, data
                                /// points to its first byte and length is 16. A buffer longer than
                                /// int.MaxValue (2147483647) cannot be described with this pair.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnBinaryReceived(global::CodeGen.WindowsWebSocketClient__Internal thiz, global::System.IntPtr data, int length);

                                /// <summary>
                                /// Takes only the client handle; its void return matches Connect,
                                /// but it sits in a different slot (index 6).
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnConnected(global::CodeGen.WindowsWebSocketClient__Internal thiz);

                                /// <summary>
                                /// reason is a NetworkWebSocketCloseReason__Internal copied by
                                /// value into the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnDisconnected(global::CodeGen.WindowsWebSocketClient__Internal thiz, global::CodeGen.NetworkWebSocketCloseReason__Internal reason);

                                /// <summary>
                                /// Unlike Func_OnBinaryReceived, the text goes as a null-terminated
                                /// UTF-8 string that the marshaller allocates and frees around the
                                /// call, so a reader that stops at the terminator loses anything
                                /// after an embedded '\0'.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnStringReceived(global::CodeGen.WindowsWebSocketClient__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string data);

                                /// <summary>
                                /// The byte-array form of send takes a KotlinByteArray__Internal by
                                /// value, not an IntPtr and length pair as Func_OnBinaryReceived
                                /// does.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Send(global::CodeGen.WindowsWebSocketClient__Internal thiz, global::CodeGen.KotlinByteArray__Internal bytes);

                                /// <summary>
                                /// The text form of send. Nested delegate types cannot share a
                                /// name, so the trailing underscore is what keeps it apart from
                                /// Func_Send.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Send_(global::CodeGen.WindowsWebSocketClient__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string text);

                                /// <summary>
                                /// Slot 0 of the web-socket table, at offset 0 like every other
                                /// typePtr here.
                                /// </summary>
                                private global::System.IntPtr typePtr;

                                private global::System.IntPtr windowsWebSocketClientPtr;

                                private global::System.IntPtr closePtr;

                                private global::System.IntPtr connectPtr;

                                /// <summary>
                                /// Slot 4 (byte 32 in a 64-bit process), read by Destroy; it sits
                                /// directly after connectPtr.
                                /// </summary>
                                private global::System.IntPtr destroyPtr;

                                /// <summary>
                                /// Slot 5 (byte 40 in a 64-bit process): backs OnBinaryReceived,
                                /// the only slot in this table taking a pointer and length.
                                /// </summary>
                                private global::System.IntPtr onBinaryReceivedPtr;

                                private global::System.IntPtr onConnectedPtr;

                                private global::System.IntPtr onDisconnectedPtr;

                                private global::System.IntPtr onStringReceivedPtr;

                                /// <summary>
                                /// Slot 9 (byte 72 in a 64-bit process): the
                                /// KotlinByteArray__Internal send.
                                /// </summary>
                                private global::System.IntPtr sendPtr;

                                /// <summary>
                                /// Slot 10, the last (byte 80 in a 64-bit process): backs Send_,
                                /// the UTF-8 text send. Keeping it after sendPtr is what makes Send
                                /// and Send_ reach different native functions.
                                /// </summary>
                                private global::System.IntPtr send_Ptr;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Type>(this.typePtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_WindowsWebSocketClient WindowsWebSocketClient
                                {
                                    get
                                    {
                                        // Wraps windowsWebSocketClientPtr. The delegate returned
                                        // carries the UTF-8 url marshalling and the four callback
                                        // parameters in their fixed order.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_WindowsWebSocketClient>(this.windowsWebSocketClientPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Close Close
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Close>(this.closePtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Connect Connect
                                {
                                    get
                                    {
                                        // Each read produces a fresh Func_Connect wrapper around
                                        // connectPtr; the connection work happens only when it is
                                        // invoked with a client handle.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Connect>(this.connectPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Destroy Destroy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Destroy>(this.destroyPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnBinaryReceived OnBinaryReceived
                                {
                                    get
                                    {
                                        // The delegate built here passes data and length through
                                        // unchanged, so the caller keeps the buffer alive until
                                        // the call returns.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnBinaryReceived>(this.onBinaryReceivedPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnConnected OnConnected
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnConnected>(this.onConnectedPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnDisconnected OnDisconnected
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnDisconnected>(this.onDisconnectedPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnStringReceived OnStringReceived
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_OnStringReceived>(this.onStringReceivedPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Send Send
                                {
                                    get
                                    {
                                        // Wraps sendPtr (slot 9), the byte-array overload; reading
                                        // Send_ instead selects the text function in slot 10.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Send>(this.sendPtr);
                                    }
                                }

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Send_ Send_
                                {
                                    get
                                    {
                                        // Builds the text-sending delegate from send_Ptr. A zero
                                        // slot throws ArgumentNullException here, as with every
                                        // getter in this file.
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable.Func_Send_>(this.send_Ptr);
                                    }
                                }
                            }

                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct ApiRequestsNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct ProjectApiRequestsVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of the ProjectApiRequests table, at offset 0 like the
                                    /// typePtr of the other tables.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// Slot 1, at byte 8 in a 64-bit process or byte 4 in a 32-bit
                                    /// one.
                                    /// </summary>
                                    private global::System.IntPtr get_ProjectUidPtr;

                                    /// <summary>
                                    /// Slot 2, at byte 16 in a 64-bit process; the table spans 3 ×
                                    /// IntPtr.Size bytes.
                                    /// </summary>
                                    private global::System.IntPtr get_SheetShareApiPtr;
                                }

                                /// <summary>
                                /// Embedded by value rather than through a pointer, so its three
                                /// IntPtr slots lie contiguously inside ApiRequestsNamespace and
                                /// take 24 bytes in a 64-bit process.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ApiRequestsNamespace.ProjectApiRequestsVTable projectApiRequests;
                            }
                        }
                    }
                }
            }
        }
    }
}
