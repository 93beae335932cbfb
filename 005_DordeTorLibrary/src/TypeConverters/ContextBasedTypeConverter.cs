/*
 * Runs the wrapped converter only when the context's mode is allowed by Mode; otherwise it
 * declines with null and false.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public class ContextBasedTypeConverter : ITypeConverter
    {
        public TypeConversionMode Mode { get; }
        public ITypeConverter Converter { get; }

        public ContextBasedTypeConverter(TypeConversionMode mode, ITypeConverter converter)
        {
            Mode = mode;
            Converter = converter;
        }

        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, 
                                 object value, out object result)
        {
            // only convert if the mode fits the context
            if ((Mode & context.Mode) == context.Mode)
            {
                // Every flag in context.Mode must also be in Mode: with Mode 0b011, context 0b001
                // passes and context 0b101 fails, while a zero context mode always passes.
                return Converter.TryConvertTo(root, context, convertTo, value, out result);
            }
            result = null;
            return false;
        }
    }
}
