using System;
using System.Linq;
using System.Windows.Data;

namespace DordeTor.Feature.Collaboration.Tasks.Converters
{
    /// <summary>
    /// A comboContainer that use for update converter when property and listener fire (should use when watching listen to object that doesn't implement INotifyPropertyChanged)
    /// </summary>
    public class MultiValueListenerConverter : IMultiValueConverter
    {
        /// <summary>
        /// Each shared instance wraps one single-value converter. A MultiBinding can then list
        /// extra bindings purely as change triggers, while conversion uses only the first value.
        /// </summary>
        public static MultiValueListenerConverter TaskTitleTextInstance = new MultiValueListenerConverter(new TaskTitleTextConverter());
        public static MultiValueListenerConverter TaskTitleColorInstance = new MultiValueListenerConverter(new TaskTitleColorConverter());
        public static MultiValueListenerConverter TaskTitleFontStyleInstance = new MultiValueListenerConverter(new TaskTitleToFontStyleConverter());
        public static MultiValueListenerConverter TaskStatusIconInstance = new MultiValueListenerConverter(new TaskStatusToIconTemplateConverter());
        public static MultiValueListenerConverter TaskTickVisibilityInstance = new MultiValueListenerConverter(new TaskToTickVisibilityConverter());
        public static MultiValueListenerConverter TaskCategoryTextInstance = new MultiValueListenerConverter(new TaskCategoryToTextConverter());

        /// <summary>
        /// The wrapped converter does all the work; this class only adapts the multi-value call to
        /// it.
        /// </summary>
        private IValueConverter singleValueConverter;

        MultiValueListenerConverter(IValueConverter singleValueConverter)
        {
            this.singleValueConverter = singleValueConverter;
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values after the first are ignored. An empty values array passes null to the wrapped
            // converter.
            return singleValueConverter.Convert(values.FirstOrDefault(), targetType, parameter, culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
