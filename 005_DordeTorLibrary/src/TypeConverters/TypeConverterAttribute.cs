/*
 * Lets classes, members, interfaces, parameters and return values name extra converter types,
 * optionally limited to one conversion mode. It builds those into a converter that goes ahead of a
 * given default. Several attributes may be stacked, and inherited ones are requested too.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DordeTor.Library.TypeConverters
{
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Interface |
        AttributeTargets.Parameter |
        AttributeTargets.ReturnValue,
        AllowMultiple = true)]
    public class TypeConverterAttribute : Attribute
    {
        public Type ConverterType { get; }

        public TypeConversionMode Mode { get; }

        public TypeConverterAttribute(Type converterType, TypeConversionMode mode = TypeConversionMode.All)
        {
            ConverterType = converterType;
            Mode = mode;
        }

        /// <summary>
        /// With no attributes the given converter is returned unchanged. Otherwise the attribute
        /// converters come first and the given one last in the combined list.
        /// </summary>
        public static ITypeConverter Combine(ICustomAttributeProvider attributeProvider, ITypeConverter typeConverter)
        {
            var customConverters = GetTypeConverters(attributeProvider);
            if (customConverters.Length == 0)
            {
                return typeConverter;
            }

            return new CombinedTypeConverter(customConverters.Concat(new []{typeConverter}).ToArray());
        }
        public static ITypeConverter[] GetTypeConverters(ICustomAttributeProvider attributeProvider)
        {
            var attributes = attributeProvider.GetCustomAttributes(typeof(TypeConverterAttribute), true).Cast<TypeConverterAttribute>();
            // Every call makes fresh instances through each type's parameterless constructor, and
            // a type that does not implement ITypeConverter fails the cast. A converter limited to
            // one mode is wrapped in ContextBasedTypeConverter, while one marked All is used
            // directly.
            return attributes.Select(x => new { x.Mode, Converter = (ITypeConverter)Activator.CreateInstance(x.ConverterType) })
                             .Select(x =>
                             {
                                 ITypeConverter newConverter;
                                 if (x.Mode == TypeConversionMode.All)
                                 {
                                     newConverter = x.Converter;
                                 }
                                 else
                                 {
                                     newConverter = new ContextBasedTypeConverter(x.Mode, x.Converter);
                                 }

                                 return newConverter;
                             })
                             .ToArray();
        }


    }
}
