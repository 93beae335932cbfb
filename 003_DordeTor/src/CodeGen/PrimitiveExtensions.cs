/*
 * Converts each Kotlin primitive in both directions. Unboxing goes from an Any handle to a managed
 * value, and boxing goes from a managed value to an owned KotlinRef. Each type follows the same
 * pattern: a plain unbox, a null-checked unbox, and two boxing overloads. In the boxing overloads,
 * a missing value becomes a zero handle instead of a native call.
 */
namespace CodeGen
{
    using System;

    internal static class PrimitiveExtensions
    {
        #region Short and short?
        /// <summary>
        /// Unlike ToNullableShort, there is no zero check here, so a null handle goes straight to
        /// AnyAsShort.
        /// </summary>
        internal static short ToShort(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsShort(value);
        }

        /// <summary>
        /// A zero handle stands for Kotlin null and returns null before any native call; any other
        /// handle is unboxed by AnyAsShort.
        /// </summary>
        internal static short? ToNullableShort(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsShort(value);
        }

        /// <summary>
        /// Boxes the value through CreateNullableShort, so the returned KotlinRef owns a new native
        /// handle that Dispose or the finalizer releases.
        /// </summary>
        internal static KotlinRef<KotlinShort__Internal> ToKotlinNullable(this short value)
        {
            return Lib.instance.CreateNullableShort(value).Wrap();
        }

        internal static KotlinRef<KotlinShort__Internal> ToKotlinNullable(this short? value)
        {
            // An absent value skips the native call and wraps a zero handle. For example,
            // (short?)null gives a KotlinRef whose Pinned is 0, while 5 gives a freshly boxed
            // handle.
            return (value.HasValue ? Lib.instance.CreateNullableShort(value.Value) : new KotlinShort__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region Int and int?
        /// <summary>
        /// Same contract as ToShort: the handle must not be zero, because nothing here checks it.
        /// </summary>
        internal static int ToInt(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsInt(value);
        }

        /// <summary>
        /// The zero check comes first, so a Kotlin null never reaches AnyAsInt.
        /// </summary>
        internal static int? ToNullableInt(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsInt(value);
        }

        /// <summary>
        /// Every call allocates a new boxed Int, even for the same value, and each result must be
        /// disposed separately.
        /// </summary>
        internal static KotlinRef<KotlinInt__Internal> ToKotlinNullable(this int value)
        {
            return Lib.instance.CreateNullableInt(value).Wrap();
        }

        internal static KotlinRef<KotlinInt__Internal> ToKotlinNullable(this int? value)
        {
            // A null input produces a wrapper around handle 0; disposing it hands zero to
            // DisposeStablePointer rather than a real reference.
            return (value.HasValue ? Lib.instance.CreateNullableInt(value.Value) : new KotlinInt__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region Long and long?
        /// <summary>
        /// The handle is passed through unchecked; use ToNullableLong when the Kotlin value may be
        /// null.
        /// </summary>
        internal static long ToLong(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsLong(value);
        }

        /// <summary>
        /// Zero maps to null; otherwise the value comes from AnyAsLong, the unboxing entry point
        /// declared with a long return.
        /// </summary>
        internal static long? ToNullableLong(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsLong(value);
        }

        /// <summary>
        /// The 64-bit value is passed as is, with no narrowing, to CreateNullableLong.
        /// </summary>
        internal static KotlinRef<KotlinLong__Internal> ToKotlinNullable(this long value)
        {
            return Lib.instance.CreateNullableLong(value).Wrap();
        }

        internal static KotlinRef<KotlinLong__Internal> ToKotlinNullable(this long? value)
        {
            // The conditional produces a KotlinLong__Internal in both branches, so a single Wrap
            // covers the boxed case and the null case.
            return (value.HasValue ? Lib.instance.CreateNullableLong(value.Value) : new KotlinLong__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region Float and float?
        /// <summary>
        /// Expects a non-zero handle that holds a Kotlin Float.
        /// </summary>
        internal static float ToFloat(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsFloat(value);
        }

        /// <summary>
        /// A zero handle returns null; NaN or other special float values are returned like any
        /// other value.
        /// </summary>
        internal static float? ToNullableFloat(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsFloat(value);
        }

        /// <summary>
        /// Creates an owned boxed Float; the caller disposes the KotlinRef when done.
        /// </summary>
        internal static KotlinRef<KotlinFloat__Internal> ToKotlinNullable(this float value)
        {
            return Lib.instance.CreateNullableFloat(value).Wrap();
        }

        internal static KotlinRef<KotlinFloat__Internal> ToKotlinNullable(this float? value)
        {
            // Null becomes a zero-handle wrapper, and any present value is boxed through
            // CreateNullableFloat.
            return (value.HasValue ? Lib.instance.CreateNullableFloat(value.Value) : new KotlinFloat__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region Double and double?
        /// <summary>
        /// Unboxes without a zero check.
        /// </summary>
        internal static double ToDouble(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsDouble(value);
        }

        /// <summary>
        /// Null is decided only by a zero handle, not by the double value, so 0.0 comes back as
        /// 0.0.
        /// </summary>
        internal static double? ToNullableDouble(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsDouble(value);
        }

        internal static KotlinRef<KotlinDouble__Internal> ToKotlinNullable(this double value)
        {
            // Each call boxes the double into a new native handle that the KotlinRef owns.
            return Lib.instance.CreateNullableDouble(value).Wrap();
        }

        internal static KotlinRef<KotlinDouble__Internal> ToKotlinNullable(this double? value)
        {
            // An empty double? turns into a wrapper around handle 0 without calling the library.
            return (value.HasValue ? Lib.instance.CreateNullableDouble(value.Value) : new KotlinDouble__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region bool and bool?
        /// <summary>
        /// Returns the Boolean held by a non-zero handle.
        /// </summary>
        internal static bool ToBoolean(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsBoolean(value);
        }

        /// <summary>
        /// A zero handle means null, so false and null stay distinct.
        /// </summary>
        internal static bool? ToNullableBoolean(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsBoolean(value);
        }

        internal static KotlinRef<KotlinBoolean__Internal> ToKotlinNullable(this bool value)
        {
            // The bool reaches CreateNullableBoolean as a single byte, because of the U1
            // marshalling on that delegate.
            return Lib.instance.CreateNullableBoolean(value).Wrap();
        }

        internal static KotlinRef<KotlinBoolean__Internal> ToKotlinNullable(this bool? value)
        {
            // A missing value wraps handle 0; true and false are each boxed into a new handle.
            return (value.HasValue ? Lib.instance.CreateNullableBoolean(value.Value) : new KotlinBoolean__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region byte and byte?
        /// <summary>
        /// Reads an unsigned byte; the handle is expected to be non-zero.
        /// </summary>
        internal static byte ToByte(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsByte(value);
        }

        /// <summary>
        /// Zero returns null before any native call is made.
        /// </summary>
        internal static byte? ToNullableByte(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsByte(value);
        }

        internal static KotlinRef<KotlinByte__Internal> ToKotlinNullable(this byte value)
        {
            // The byte is boxed into a new native handle that the KotlinRef owns.
            return Lib.instance.CreateNullableByte(value).Wrap();
        }

        internal static KotlinRef<KotlinByte__Internal> ToKotlinNullable(this byte? value)
        {
            // Null gives a zero-handle wrapper, and a present byte is boxed through
            // CreateNullableByte.
            return (value.HasValue ? Lib.instance.CreateNullableByte(value.Value) : new KotlinByte__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion

        #region char and char?
        /// <summary>
        /// Returns the character as a ushort, the same 16-bit type the native signatures use.
        /// </summary>
        internal static ushort ToChar(this KotlinAny__Internal value)
        {
            return Lib.instance.kotlin.root.AnyAsChar(value);
        }

        /// <summary>
        /// A zero handle yields null; any other handle is unboxed as a 16-bit code unit.
        /// </summary>
        internal static ushort? ToNullableChar(this KotlinAny__Internal value)
        {
            if (value.pinned == IntPtr.Zero)
            {
                return null;
            }

            return Lib.instance.kotlin.root.AnyAsChar(value);
        }

        /// <summary>
        /// Because this overload extends ushort, any ushort argument, not only a character code,
        /// binds here and is boxed as a Kotlin Char.
        /// </summary>
        internal static KotlinRef<KotlinChar__Internal> ToKotlinNullable(this ushort value)
        {
            return Lib.instance.CreateNullableChar(value).Wrap();
        }

        internal static KotlinRef<KotlinChar__Internal> ToKotlinNullable(this ushort? value)
        {
            // Null wraps handle 0; a present code unit is boxed through CreateNullableChar.
            return (value.HasValue ? Lib.instance.CreateNullableChar(value.Value) : new KotlinChar__Internal { pinned = IntPtr.Zero }).Wrap();
        }
        #endregion
    }
}
