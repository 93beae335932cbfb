/*
 * Turns a layout Item into a JSON string with Json.NET and parses a JSON string back into an Item.
 * The direction comes from the runtime type of the value; the root, context and convertTo
 * arguments are never read.
 */
using System;
using Newtonsoft.Json;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.TypeConverters;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.TypeConverters
{
    /// <summary>Converts PgForm layout items to JSON strings and back.</summary>
    public class PgFormLayoutItemsAndStringConverter : ITypeConverter
    {
        public bool TryConvertTo(
                ITypeConverter             root,
                TypeConversionContext      context,
                Type                       convertTo,
                object                     value,
                out object                 result)
        {
            // Any other value, null included, reaches the default branch and reports failure with
            // a null result.
            switch (value)
            {
                case Item item:
                    result = JsonConvert.SerializeObject(item);
                    return true;
                case string str:
                    result = JsonConvert.DeserializeObject<Item>(str);
                    return true;
                default:
                    result = null;
                    return false;
            }
        }
    }
}
