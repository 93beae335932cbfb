/*
 * Keeps a text field, a typed value and a "has value" checkbox in step for one optional input.
 * Setting Text parses it into the stored value through stringToValue. Setting Value formats it
 * back into the text through valueToString. Entering non-empty text or a value ticks HasValue, and
 * unticking HasValue clears the text. Invalid is raised whenever a conversion fails, except that
 * empty or null text is never invalid.
 */
using System;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.ViewModels
{
    public class CheckboxTextViewModel<T> : ReactiveObject
    {
        private readonly ValueConverter<string, T> stringToValue;
        private readonly ValueConverter<T, string> valueToString;

        [Reactive]
        public bool Invalid { get; set; }

        private bool hasValue;
        public bool HasValue
        {
            get { return hasValue; }
            set
            {
                // Equal assignments return early, so no redundant change notification fires.
                if (value == hasValue)
                    return;
                hasValue = value;
                // Unticking routes through the Text setter, so Invalid is recomputed for null text
                // and ends up false.
                if (!hasValue && text != null)
                {
                    Text = null;
                }
                this.RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Only ever ticks the checkbox; unticking is left to the user or to the HasValue setter.
        /// </summary>
        private void UpdateHasValueOnTextChange()
        {
            if (!HasValue && !string.IsNullOrEmpty(text))
            {
                HasValue = true;
            }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set
            {
                if (value == text)
                    return;

                text = value;
                // Parsing writes straight into fieldValue, so Value tracks Text with no extra
                // step; a failed parse of empty text still counts as valid.
                Invalid = !(this.stringToValue(text, out this.fieldValue) || string.IsNullOrEmpty(text));
                UpdateHasValueOnTextChange();
                this.RaisePropertyChanged();
                this.RaisePropertyChanged("Value");
            }
        }

        private T fieldValue;
        public T Value
        {
            get
            {
                // While unticked, the stored value is reset to default on read, so a value parsed
                // earlier cannot leak out.
                if (!HasValue)
                {
                    fieldValue = default(T);
                }
                return fieldValue;
            }
            set
            {
                if (object.Equals(value, fieldValue))
                    return;

                fieldValue = value;
                // Formatting writes into the text field directly and bypasses the Text setter,
                // which is why Text's change is raised by hand below.
                Invalid = !(this.valueToString(fieldValue, out this.text));

                UpdateHasValueOnTextChange();
                this.RaisePropertyChanged("Text");
                this.RaisePropertyChanged("Value");
            }
        }

        public CheckboxTextViewModel(ValueConverter<string, T> stringToValue,
            ValueConverter<T, string> valueToString = null)
        {
            this.stringToValue = stringToValue;
            // The formatter is optional and falls back to ValueConverters.DefaultStringConverter.
            this.valueToString = valueToString ?? ValueConverters.DefaultStringConverter;
            Text = null;
        }
    }
}
