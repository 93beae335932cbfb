/*
 * Maps a Weather row in a project database: one weather record with wind, a temperature range,
 * precipitation, humidity and the time it was fetched. WindBearingKey and SummaryKey are stored as
 * plain strings.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("Weather")]
    public class DbWeather : DbProjectObject
    {
        public double WindSpeed { get; set; }
        public string WindBearingKey { get; set; }
        public double MaxTemperature { get; set; }
        public double MinTemperature { get; set; }
        public string SummaryKey { get; set; }
        public string PrecipType { get; set; }
        public double Accumulation { get; set; }
        public double Humidity { get; set; }
        public DateTime FetchedAt { get; set; }
    }
}
