/*
 * Converts any IList into a new instance of a generic list type. Each element goes through the
 * root converter, so element types use the full converter chain.
 */
using System;
using System.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.TypeConverters
{
    public class ListTypeConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            var list = value as IList;
            if (list != null && convertTo.IsGenericList())
            {
                // Created with the target's parameterless constructor; an empty source yields an
                // empty list.
                var resultList = (IList) Activator.CreateInstance(convertTo);
                var elementType = convertTo.GetListElementType();
                foreach (var element in list)
                {
                    // One element that fails to convert fails the whole conversion, and the partly
                    // built list is discarded.
                    if (!root.TryConvertTo(context, elementType, element, out object convertedElement))
                    {
                        result = null;
                        return false;
                    }
                    resultList.Add(convertedElement);
                }

                result = resultList;
                return true;
            }

            result = null;
            return false;
        }
    }
}
