/*
 * Data row holding a measurement as text, its unit and the group it belongs to.
 */
using DordeTor.Library.Primitives;

namespace DordeTor.Library.DataModels
{
    public class MeasurementRow
    {
        public MeasurementUnit Unit { get; set; }
        public string          Measurement { get; set; }
        public string          Group { get; set; }

        public MeasurementRow()
        {
        }
    }
}
