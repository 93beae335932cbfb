/*
 * Moves strings across the boundary. Incoming UTF-8 pointers are copied into managed strings and
 * then freed through DisposeString. Outgoing strings are boxed as owned Kotlin Any references.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal static class StringExtensions
    {
        public static void DisposeString(nint pointer)
        {
            Lib.instance.DisposeString(pointer);
        }

        public static string? UnwrapStringAndDispose(this nint utf8String)
        {
            // A zero pointer means null, and nothing is freed.
            if (utf8String == IntPtr.Zero)
            {
                return null;
            }

            try
            {
                return Marshal.PtrToStringUTF8(utf8String);
            }
            finally
            {
                // The finally block frees the buffer even if the copy throws; the pointer is
                // invalid after this call.
                DisposeString(utf8String);
            }
        }

        public static string? ToManagedString(this KotlinAny__Internal value)
        {
            // Delegates to the nullable version, so it can return null despite its name.
            return value.ToNullableManagedString();
        }

        public static string? ToNullableManagedString(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsString(value).UnwrapStringAndDispose();
        }

        public static KotlinRef<KotlinAny__Internal> ToKotlinNullable(this string? value)
        {
            // A null string is marshalled as a null pointer to StringAsAny.
            return Lib.instance.kotlin.root.StringAsAny(value).Wrap();
        }
    }
}
