/*
 * Converter that maps a mention target type to the localized text shown at the start of a mention,
 * with an empty string for types that have none.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DordeTor.Localization;
using DordeTor.Utils.Mentions;

namespace DordeTor.Ui.Converters
{
    [ValueConversion(typeof(TaggableObjectType), typeof(string))]
    public class TaggableTypeToStartString : IValueConverter
    {
        public static TaggableTypeToStartString Instance { get; } = new TaggableTypeToStartString();

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // A null or non-enum value makes the cast throw.
            var type = (TaggableObjectType)value;

            switch (type)
            {
                // Users get the user trigger text.
                case TaggableObjectType.User:
                    return Resources.MentionTriggerTypeUser;
                // Groups share the "other" trigger text.
                case TaggableObjectType.Group:
                    return Resources.MentionTriggerTypeOther;
                case TaggableObjectType.Task:
                case TaggableObjectType.Unknown:
                case TaggableObjectType.Document:
                // Tasks, documents, unknown targets and any value not listed give "", so they show
                // no start text.
                default:
                    return "";
            }
        }

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }
}
