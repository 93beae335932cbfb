/*
 * Dispatches conversions to converters registered per (source type, target type) pair. When no
 * converter exists or none succeeds for a pair, it falls back along the base types of both sides.
 * Registering the same pair again replaces the earlier converter.
 */
using System;
using System.Collections.Concurrent;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.TypeConverters
{
    public class RegistryTypeConverter : ITypeConverter
    {
        private readonly ConcurrentDictionary<Tuple<Type, Type>, ITypeConverter> typeConverters =
            new ConcurrentDictionary<Tuple<Type, Type>, ITypeConverter>();

        public void Register(Type sourceType, Type targetType, ITypeConverter typeConverter)
        {
            typeConverters[Tuple.Create(sourceType, targetType)] = typeConverter;
        }

        public void Register<TSourceType, TTargetType>(ITypeConverter typeConverter)
        {
            typeConverters[Tuple.Create(typeof (TSourceType), typeof (TTargetType))] = typeConverter;
        }

        /// <summary>
        /// Gives the next type to try. Nullable&lt;T&gt; becomes T. An enum array becomes Enum[],
        /// and a reference-type array becomes an array of the element's base type, so string[]
        /// becomes object[]. Anything else gets its ordinary base type, ending in null after
        /// object.
        /// </summary>
        Type GetBaseType(Type type)
        {
            if (type.IsNullableType())
            {
                return type.GetNullableType();
            }

            if (type.IsValueType && type.BaseType == null)
            {
                return typeof (object);
            }

            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                if (elementType.IsValueType && elementType.IsEnum) return typeof(Enum[]);
                if (!elementType.IsValueType && elementType.BaseType != null) return elementType.BaseType.MakeArrayType();
                return type.BaseType;
            }

            return type.BaseType;
        }

        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            // Targets form the outer loop, so every value type in the chain is tried before the
            // target is widened. For target int? and a string value the order is (string,int?),
            // (object,int?), (string,int), (object,int), and so on. A null value is looked up as
            // void. A converter returning false does not end the search, and it receives the
            // original convertTo, not the cursor.
            for (var resultTypeCursor = convertTo; resultTypeCursor != null; resultTypeCursor = GetBaseType(resultTypeCursor))
            {
                for (var valueTypeCursor = value?.GetType() ?? typeof(void); valueTypeCursor != null; valueTypeCursor = GetBaseType(valueTypeCursor))
                {
                    if (typeConverters.TryGetValue(Tuple.Create(valueTypeCursor, resultTypeCursor), out var converter))
                    {
                        if (converter.TryConvertTo(root, context, convertTo, value, out result))
                        {
                            return true;
                        }
                    }
                }
            }

            result = null;
            return false;
        }
    }
}
