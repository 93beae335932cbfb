/*
 * A weather snapshot stored in the local database and sent over the wire protocol, with each
 * scalar field mapped under the same name in both attributes. HourlyWeathers has only a wire
 * mapping, so hourly entries travel with the snapshot but are not stored as one of its columns.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbWeather))]
    [WireType(typeof(WireWeather))]
    public class Weather: BaseObject
    {

        [WireProperty("WindSpeed")]
        [DbProperty("WindSpeed")]
        public double WindSpeed { get; set; }

        [WireProperty("WindBearingKey")]
        [DbProperty("WindBearingKey")]
        public string WindBearingKey { get; set; }

        [WireProperty("MaxTemperature")]
        [DbProperty("MaxTemperature")]
        public double MaxTemperature { get; set; }

        [WireProperty("MinTemperature")]
        [DbProperty("MinTemperature")]
        public double MinTemperature { get; set; }

        [DbProperty("SummaryKey")]
        [WireProperty("SummaryKey")]
        public string SummaryKey { get; set; }

        [WireProperty("PrecipType")]
        [DbProperty("PrecipType")]
        public string PrecipType { get; set; }

        [DbProperty("Accumulation")]
        [WireProperty("Accumulation")]
        public double Accumulation { get; set; }

        [WireProperty("Humidity")]
        [DbProperty("Humidity")]
        public double Humidity { get; set; }

        [DbProperty("FetchedAt")]
        [WireProperty("FetchedAt")]
        public DateTime FetchedAt { get; set; }

        /// <summary>
        /// Starts as an empty list, so a snapshot without hourly data needs no null check unless a
        /// caller assigns null.
        /// </summary>
        [WireProperty("HourlyWeather")]
        public List<HourlyWeather> HourlyWeathers { get; set; } = new List<HourlyWeather>();
    }
}
