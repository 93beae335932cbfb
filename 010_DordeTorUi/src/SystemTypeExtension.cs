/*
 * Lets XAML supply a typed int, double, float or bool: each setter overwrites one shared field, so
 * ProvideValue returns the last value set, boxed, or null if none was set.
 */
using System;
using System.Windows.Markup;

namespace DordeTor.Ui
{
    public class SystemTypeExtension : MarkupExtension
    {
        private object parameter;

        public int Int
        {
            set { parameter = value ; }
        }

        public double Double
        {
            set { parameter = value ; }
        }

        public float Float
        {
            set { parameter = value ; }
        }

        public bool Bool
        {
            set { parameter = value ; }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return parameter;
        }
    }
}
