/*
 * Holds one hour of weather readings, grouped under the WeatherId string; Hour is stored as text
 * rather than a time value, so any ordering by it compares strings.
 */
using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("HourlyWeather")]
    public class DbHourlyWeather : DbProjectObject
    {
        public string WeatherId { get; set; }
        public string Hour { get; set; }
        public string SummaryKey { get; set; }
        public double Temperature { get; set; }
        public double WindSpeed { get; set; }
        public string WindBearingKey { get; set; }
        public double Humidity { get; set; }
    }
}
