/*
 * Pairs a converted value with a success flag. Success sets the flag true, and Failure sets it
 * false with default(T). A default-constructed struct also reads as not converted.
 */
namespace DordeTor.Library.TypeConverters
{
    public static class TypeConverterResult
    {
        public static TypeConverterResult<T> Success<T>(T value)
        {
            return new TypeConverterResult<T>(true,value);
        }

        public static TypeConverterResult<T> Failure<T>()
        {
            return new TypeConverterResult<T>(false, default(T));
        }
    }

    public struct TypeConverterResult<T>
    {
        public bool IsConverted { get; }
        public T Value { get; }

        public TypeConverterResult(bool isConverted, T value)
        {
            IsConverted = isConverted;
            Value = value;
        }

    }
}
