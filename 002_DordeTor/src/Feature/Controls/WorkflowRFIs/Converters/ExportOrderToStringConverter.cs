/*
 * Turns a sort-order value from either the workflow RFI export order or the task export order into
 * a localized label for display in a WPF binding. Conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Localization;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Converters
{
    public class ExportOrderToStringConverter : IValueConverter
    {
        /// <summary>
        /// A single shared instance lets bindings reference the converter statically instead of
        /// declaring it as a resource.
        /// </summary>
        public static ExportOrderToStringConverter Instance { get; } = new ExportOrderToStringConverter();

        public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Workflow RFI orders are tested first. A value of this enum with no matching case
            // gives an empty label rather than null.
            if (value is WorkflowRfiExportOrder rfiExportOrder)
            {
                switch (rfiExportOrder)
                {
                    case WorkflowRfiExportOrder.Ascending:
                        return Resources.Ascending;
                    case WorkflowRfiExportOrder.Descending:
                        return Resources.Descending;
                    case WorkflowRfiExportOrder.AtoZ:
                        return Resources.AtoZ;
                    case WorkflowRfiExportOrder.ZtoA:
                        return Resources.ZtoA;
                    default:
                        return "";
                }
            }

            // Task orders have more cases than RFI orders. AToZ and ZToA reuse the same AtoZ and
            // ZtoA resources that the RFI enum uses, so both show identical text.
            if (value is TaskExportOrder taskExportOrder)
            {
                switch (taskExportOrder)
                {
                    case TaskExportOrder.Ascending:
                        return Resources.Ascending;
                    case TaskExportOrder.Descending:
                        return Resources.Descending;
                    case TaskExportOrder.HighestToLowest:
                        return Resources.HighestToLowest;
                    case TaskExportOrder.LowestToHighest:
                        return Resources.LowestToHighest;
                    case TaskExportOrder.AToZ:
                        return Resources.AtoZ;
                    case TaskExportOrder.ZToA:
                        return Resources.ZtoA;
                    case TaskExportOrder.OpenToClosed:
                        return Resources.OpenToClosed;
                    case TaskExportOrder.ClosedToOpen:
                        return Resources.ClosedToOpen;
                    case TaskExportOrder.MostRecentFirst:
                        return Resources.MostRecentFirst;
                    case TaskExportOrder.MostRecentLast:
                        return Resources.MostRecentLast;
                    default:
                        return "";
                }
            }

            // Anything that is neither enum, including null, falls through to null.
            return null;
        }

        public object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Going from a label back to an order is not supported, so any binding that uses this
            // converter must be one-way.
            throw new NotSupportedException();
        }
    }
}
