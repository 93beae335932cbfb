/*
 * Adapts any pinned handle to ownership wrappers and to Kotlin Any references. The helpers either
 * reinterpret the existing handle or ask the runtime for a new reference.
 */
namespace CodeGen
{
    using System;

    internal static class PinnedExtensions
    {
        public static KotlinRef<T> Wrap<T>(this T @this) where T : struct, IKotlinPinned
        {
            return new KotlinRef<T>(@this);
        }

        public static KotlinAny__Internal AsAny(this IKotlinPinned @this)
        {
            // Only copies the handle value into an Any struct; no new native reference is created
            // and there is nothing extra to release.
            return new KotlinAny__Internal { pinned = @this.Pinned };
        }

        public static nint CreateNewRef(this IKotlinPinned @this)
        {
            // Asks Kotlin for a new reference and returns its raw handle, which the caller then
            // owns.
            return Lib.instance.kotlin.root.CreateNewRef(@this.AsAny()).pinned;
        }

        public static nint CreateStableRef(this IKotlinPinned @this)
        {
            // Returns a stable ref handle that is separate from the source; GetObjectFromStableRef
            // can resolve it back to the object.
            return Lib.instance.kotlin.root.CreateStableRef(@this.AsAny());
        }
    }
}
