using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal class QueryHelper
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void IterateMapItemStringString(
            [MarshalAs(UnmanagedType.LPUTF8Str)] string key,
            [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

        /// <summary>
        /// Only string keys and string values are supported; any other pair throws
        /// NotImplementedException before iterating.
        /// </summary>
        internal static void IterateMap<TKey, TValue>(KotlinCollectionsMap__Internal map, Action<TKey, TValue> onItem)
        {
            nint? keepAlivePtr = null;

            if (typeof(TKey) == typeof(string) && typeof(TValue) == typeof(string))
            {
                // Tell kotlin to iterate over our map calling the callback for every item
                var callback = new IterateMapItemStringString(
                    (key, value) => onItem((TKey)(object)key, (TValue)(object)value));

                // Get a pointer to our delegate that we can pass to Kotlin.  If we don't store this
                // value, the GC might collect our delegate function thinking its no longer used
                keepAlivePtr = Marshal.GetFunctionPointerForDelegate(callback);
                // The native side calls back synchronously for every entry before this returns.
                Lib.instance.kotlin.root.IterateMap(map, keepAlivePtr.Value);
                // Keeps the delegate reachable until the native iteration finishes; without it the
                // GC could collect the delegate while native code still calls the function
                // pointer.
                GC.KeepAlive(callback);
            }

            // If we are here, we didn't find a delegate we know how to call for the (TKey, TValue) combination.
            if (keepAlivePtr == null)
            {
                // Reached only when no supported (TKey, TValue) branch ran.
                throw new NotImplementedException("Must implement a delegate for the (TKey, TValue) combination");
            }
        }
    }
}
