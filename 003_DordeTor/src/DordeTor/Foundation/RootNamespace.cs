/*
 * Forwards each helper to the matching function under Lib.instance.kotlin.root. The helpers unbox
 * native values to primitives, create lists and refs, convert stable refs, iterate maps, compare
 * references and log. Helpers returning KotlinRef wrap the raw native result, so the caller owns
 * it and must dispose it. AnyAsString instead unwraps the native string and disposes it itself,
 * returning only a managed string.
 */
using System;
using CodeGen;
using DordeTor.Foundation;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Exception type with no message or inner exception.
    /// </summary>
    public class NotInitializedException : Exception
    {
        public NotInitializedException()
        {

        }
    }


    public static class RootNamespace
    {
        /// <summary>
        /// Each AnyAs helper converts a native value to one C# primitive through its own native
        /// function. AnyAsChar returns the character as a ushort code unit.
        /// </summary>
        internal static bool AnyAsBoolean(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsBoolean.Invoke(x);
        }

        internal static byte AnyAsByte(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsByte.Invoke(x);
        }

        internal static ushort AnyAsChar(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsChar.Invoke(x);
        }

        internal static double AnyAsDouble(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsDouble.Invoke(x);
        }

        internal static float AnyAsFloat(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsFloat.Invoke(x);
        }

        internal static int AnyAsInt(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsInt.Invoke(x);
        }

        internal static long AnyAsLong(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsLong.Invoke(x);
        }

        internal static short AnyAsShort(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsShort.Invoke(x);
        }

        /// <summary>
        /// The native string handle is disposed inside UnwrapStringAndDispose, so callers receive a
        /// plain managed string and own nothing native.
        /// </summary>
        internal static string AnyAsString(KotlinAny__Internal x)
        {
            return Lib.instance.kotlin.root.AnyAsString.Invoke(x).UnwrapStringAndDispose();
        }

        /// <summary>
        /// The returned list ref belongs to the caller, who must dispose it.
        /// </summary>
        internal static KotlinRef<KotlinCollectionsList__Internal> CreateEmptyList()
        {
            return Lib.instance.kotlin.root.CreateEmptyList.Invoke().Wrap<KotlinCollectionsList__Internal>();
        }

        internal static KotlinRef<KotlinCollectionsMutableList__Internal> CreateEmptyMutableList()
        {
            return Lib.instance.kotlin.root.CreateEmptyMutableList.Invoke().Wrap<KotlinCollectionsMutableList__Internal>();
        }

        /// <summary>
        /// Wraps a new native reference to param in a KotlinRef that the caller disposes.
        /// </summary>
        internal static KotlinRef<KotlinAny__Internal> CreateNewRef(KotlinAny__Internal param)
        {
            return Lib.instance.kotlin.root.CreateNewRef.Invoke(param).Wrap<KotlinAny__Internal>();
        }

        /// <summary>
        /// Returns a raw pointer with no KotlinRef around it, so no using block releases it.
        /// GetObjectFromStableRef turns such a pointer back into a wrapped object.
        /// </summary>
        internal static IntPtr CreateStableRef(KotlinAny__Internal param)
        {
            return Lib.instance.kotlin.root.CreateStableRef.Invoke(param);
        }

        internal static KotlinRef<KotlinAny__Internal> GetObjectFromStableRef(IntPtr param)
        {
            return Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(param).Wrap<KotlinAny__Internal>();
        }

        /// <summary>
        /// Public because the runtime must be started before any context is read;
        /// GalbeVanContext.Instance calls it first.
        /// </summary>
        public static void InitRuntimeIfNeeded()
        {
            Lib.instance.kotlin.root.InitRuntimeIfNeeded.Invoke();
        }

        /// <summary>
        /// forEach is a native function pointer. A delegate behind it must stay reachable for the
        /// whole call.
        /// </summary>
        internal static void IterateMap(KotlinCollectionsMap__Internal items, IntPtr forEach)
        {
            Lib.instance.kotlin.root.IterateMap.Invoke(items, forEach);
        }

        internal static bool KotlinReferenceEquals(KotlinAny__Internal left, KotlinAny__Internal right)
        {
            return Lib.instance.kotlin.root.KotlinReferenceEquals.Invoke(left, right);
        }

        /// <summary>
        /// These log through the native side, separate from the managed Logger that the mocks use.
        /// </summary>
        public static void LogDebug(string message)
        {
            Lib.instance.kotlin.root.LogDebug.Invoke(message);
        }

        public static void LogInfo(string message)
        {
            Lib.instance.kotlin.root.LogInfo.Invoke(message);
        }

        /// <summary>
        /// Converts a managed string into a native value wrapped in a KotlinRef that the caller
        /// must dispose.
        /// </summary>
        internal static KotlinRef<KotlinAny__Internal> StringAsAny(string x)
        {
            return Lib.instance.kotlin.root.StringAsAny.Invoke(x).Wrap<KotlinAny__Internal>();
        }
    }
}
