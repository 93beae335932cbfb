/*
 * Wraps a report value of type T or marks it unspecified. The parameterless constructor leaves
 * Data at its default and sets IsUnspecified, so ToString returns the localized Unspecified text
 * instead of calling Data.ToString.
 */
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.Reports
{
    using Resources = DordeTor.Localization.Resources;
    public class ReportDataItem<T>
    {
        public bool IsUnspecified { get; private set; }
        public T Data { get; private set; }

        public ReportDataItem(T data)
        {
            IsUnspecified = false;
            Data = data;
        }

        public ReportDataItem()
        {
            IsUnspecified = true;
        }

        public override string ToString()
        {
            if (IsUnspecified)
            {
                return Resources.Unspecified;
            }

            return Data.ToString();
        }
    }
}
