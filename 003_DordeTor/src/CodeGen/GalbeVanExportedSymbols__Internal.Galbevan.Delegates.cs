/*
 * Declares the native function signatures of the GalbeVan library as managed delegate types, all
 * using the Cdecl calling convention. Lib reads the library's exported symbol table into the
 * GalbeVanExportedSymbols__Internal struct with Marshal.PtrToStructure. The extension classes then
 * reach these entry points through Lib.instance. Each Kotlin value crosses the boundary as a small
 * handle struct or as a raw nint. Strings and callbacks are marshalled explicitly so that the
 * managed side controls who frees what.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal
    {
        /// <summary>
        /// UnmanagedType.U1 sends the bool as a single byte rather than a four-byte Win32 BOOL. The
        /// result is a boxed Kotlin Boolean handle that the caller must release.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinBoolean__Internal Func_CreateNullableBoolean([MarshalAs(UnmanagedType.U1) /* Boolean */] bool value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinByte__Internal Func_CreateNullableByte(byte value);

        /// <summary>
        /// Kotlin characters cross as a 16-bit ushort rather than a managed char, and
        /// PrimitiveExtensions keeps that ushort type on the managed side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinChar__Internal Func_CreateNullableChar(ushort value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinDouble__Internal Func_CreateNullableDouble(double value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinFloat__Internal Func_CreateNullableFloat(float value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinInt__Internal Func_CreateNullableInt(int value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinLong__Internal Func_CreateNullableLong(long value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinShort__Internal Func_CreateNullableShort(short value);

        /// <summary>
        /// Takes no argument because Unit has a single value; it still returns a handle that needs
        /// releasing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate KotlinUnit__Internal Func_CreateNullableUnit();

        /// <summary>
        /// Receives the raw pinned handle. KotlinRef, its finalizer and the DateTime helpers all
        /// route releases through here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void Func_DisposeStablePointer(nint ptr);

        /// <summary>
        /// Frees a string buffer returned by the library; StringExtensions calls it only after
        /// copying the text out.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void Func_DisposeString(nint @string);

        /// <summary>
        /// The bool result is read back as one byte, matching the U1 marshalling used elsewhere.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1) /* Boolean */]
        internal delegate bool Func_IsInstance(nint @ref, nint type);


        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate long Func_AnyAsLong(KotlinAny__Internal x);

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate short Func_AnyAsShort(KotlinAny__Internal x);

                /// <summary>
                /// Returns a raw pointer instead of a managed string, so the caller copies the
                /// UTF-8 text and then frees the buffer itself through DisposeString.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate nint Func_AnyAsString(KotlinAny__Internal x);

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsList__Internal Func_CreateEmptyList();

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsMutableList__Internal Func_CreateEmptyMutableList();

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinAny__Internal Func_CreateNewRef(KotlinAny__Internal param);

                /// <summary>
                /// A stable ref comes back as a bare nint; GetObjectFromStableRef turns such a
                /// value back into an object handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate nint Func_CreateStableRef(KotlinAny__Internal param);

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinAny__Internal Func_GetObjectFromStableRef(nint param);

                /// <summary>
                /// The KotlinRef finalizer calls this before releasing a handle, because finalizers
                /// run on a thread the runtime may not have set up.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_InitRuntimeIfNeeded();

                /// <summary>
                /// The callback is passed as a function pointer; QueryHelper obtains it from
                /// Marshal.GetFunctionPointerForDelegate and keeps the delegate alive during the
                /// call.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_IterateMap(KotlinCollectionsMap__Internal items, nint forEach);

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAs(UnmanagedType.U1) /* Boolean */]
                internal delegate bool Func_KotlinReferenceEquals(KotlinAny__Internal left, KotlinAny__Internal right);

                /// <summary>
                /// LPUTF8Str converts the managed string to a null-terminated UTF-8 buffer that
                /// lives only for the duration of the call.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_LogDebug([MarshalAs(UnmanagedType.LPUTF8Str) /* String */] string message);

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_LogInfo([MarshalAs(UnmanagedType.LPUTF8Str) /* String */] string message);

                /// <summary>
                /// StringExtensions passes a possibly null string here, which marshals as a null
                /// pointer.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinAny__Internal Func_StringAsAny([MarshalAs(UnmanagedType.LPUTF8Str) /* String */] string x);
            }
        }
    }
}
