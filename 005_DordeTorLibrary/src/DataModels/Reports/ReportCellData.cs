/*
 * Holds a report cell's raw value together with its display text, which ToString returns. The
 * one-argument constructor derives the text: a string is used as is, null becomes an empty string,
 * and any other value uses its own ToString.
 */
namespace DordeTor.Library.DataModels.Reports
{
    public struct ReportCellData
    {
        public object Data { get; }
        public string StringValue { get; set; }

        public ReportCellData(object data, string stringValue)
        {
            Data = data;
            StringValue = stringValue;
        }

        public ReportCellData(object data)
        {
            Data = data;

            if (data is string stringValue)
            {
                StringValue = stringValue;
            }
            else if (data == null)
            {
                StringValue = "";
            }
            else
            {
                StringValue = data.ToString();
            }
            
        }
            
        public override string ToString()
        {
            return StringValue;
        }
    }
}
