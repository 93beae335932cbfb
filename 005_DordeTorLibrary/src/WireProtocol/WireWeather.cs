/*
 * One weather record with its own Id, wind, temperature range, humidity, precipitation type and
 * accumulation, summary and bearing keys, fetch time and an hourly breakdown; Accept routes it to
 * VisitWeather.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWeather : WireBaseObject
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "wind_speed")]
        public double WindSpeed { get; set; }

        /// <summary>
        /// Bearing and summary arrive as key strings, while the measurements around them are
        /// doubles.
        /// </summary>
        [DataMember(Name = "wind_bearing_key")]
        public string WindBearingKey { get; set; }

        [DataMember(Name = "temp_max")]
        public double MaxTemperature { get; set; }

        /// <summary>
        /// Non-nullable, so a record without "fetched_at" keeps DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "fetched_at")]
        public DateTime FetchedAt { get; set; }

        [DataMember(Name = "summary_key")]
        public string SummaryKey { get; set; }

        [DataMember(Name = "precip_type")]
        public string PrecipType { get; set; }

        [DataMember(Name = "temp_min")]
        public double MinTemperature { get; set; }

        [DataMember(Name = "humidity")]
        public double Humidity { get; set; }

        [DataMember(Name = "accumulation")]
        public double Accumulation { get; set; }

        [DataMember(Name = "hourly_weather")]
        public WireHourlyWeather[] HourlyWeather { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWeather(this);
        }
    }
}
