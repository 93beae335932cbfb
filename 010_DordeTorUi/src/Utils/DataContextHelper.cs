/*
 * Returns the DataContext of a FrameworkElement or FrameworkContentElement, the two WPF base types
 * that carry one; any other object, or null, gives null.
 */
using System.Windows;

namespace DordeTor.Ui.Utils
{
    public static class DataContextHelper
    {
        public static object GetDataContext(object target)
        {
            if (target is FrameworkElement fe)
            {
                return fe.DataContext;
            }
            else if (target is FrameworkContentElement fce)
            {
                return fce.DataContext;
            }

            return null;
        }
    }
}
