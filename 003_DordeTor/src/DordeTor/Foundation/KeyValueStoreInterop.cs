/*
 * Exposes a managed IKeyValueStore to native code. The constructor binds each of the store's six
 * operations to a delegate, turns every delegate into an unmanaged Cdecl function pointer, passes
 * the pointers to a native constructor and keeps the returned handle in interop. Strings cross the
 * boundary as UTF-8, and booleans cross as one byte, as the delegate signatures declare. Dispose
 * releases only the native handle.
 */
using System;
using System.Runtime.InteropServices;
using CodeGen;


namespace DordeTor.Foundation
{
    public class KeyValueStoreInterop : IDisposable
    {
        /// <summary>
        /// The delegates are kept in readonly fields so they stay reachable while this object
        /// lives. Native code holds only the function pointers made from them, and a pointer taken
        /// from a collected delegate would no longer be valid.
        /// </summary>
        private readonly HasKey hasKeyMethod;
        private readonly Remove removeMethod;
        private readonly PutInt putIntMethod;
        private readonly GetInt getIntMethod;
        private readonly PutString putStringMethod;
        private readonly GetString getStringMethod;

        internal CodeGen.KotlinRef<CodeGen.KeyValueStoreInterop__Internal> interop;
        public KeyValueStoreInterop(IKeyValueStore store)
        {
            this.hasKeyMethod = store.HasKey;
            this.removeMethod = store.Remove;
            this.putIntMethod = store.PutInt;
            this.getIntMethod = store.GetInt;
            this.putStringMethod = store.PutString;
            this.getStringMethod = store.GetString;

            // The pointers are passed by position in the order hasKey, remove, putInt, getInt,
            // putString, getString, so this order must match the native constructor's parameters.
            interop = Native.galbevan.keyValueStoreInterop.KeyValueStoreInterop.Invoke(Marshal.GetFunctionPointerForDelegate(hasKeyMethod), Marshal.GetFunctionPointerForDelegate(removeMethod), Marshal.GetFunctionPointerForDelegate(putIntMethod), Marshal.GetFunctionPointerForDelegate(getIntMethod), Marshal.GetFunctionPointerForDelegate(putStringMethod), Marshal.GetFunctionPointerForDelegate(getStringMethod)).Wrap();
        }

        public void Dispose()
        {
            interop.Dispose();
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPUTF8Str)]
        internal delegate string GetString([MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string defaultValue);


        /// <summary>
        /// U1 marshals the bool as a single byte holding 0 or 1, not as the default four-byte Win32
        /// BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool HasKey([MarshalAs(UnmanagedType.LPUTF8Str)] string key);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void PutInt([MarshalAs(UnmanagedType.LPUTF8Str)] string key, int value);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void PutString([MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int GetInt([MarshalAs(UnmanagedType.LPUTF8Str)] string key, int defaultValue);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void Remove([MarshalAs(UnmanagedType.LPUTF8Str)] string key);
    }
}
