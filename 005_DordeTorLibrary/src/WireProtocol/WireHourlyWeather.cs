/*
 * One hour of weather: the hour as a string, a summary key, temperature, wind speed and bearing
 * key, and humidity, linked to its parent by weather_id.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireHourlyWeather : WireBaseObject
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "weather_id")]
        public string WeatherId { get; set; }

        [DataMember(Name = "hour")]
        public string Hour { get; set; }

        [DataMember(Name = "summary_key")]
        public string SummaryKey { get; set; }

        /// <summary>
        /// The readings are doubles with no unit stated here; the keys are strings rather than
        /// enums, so unknown values still deserialize.
        /// </summary>
        [DataMember(Name = "temp")]
        public double Temperature { get; set; }

        [DataMember(Name = "wind_speed")]
        public double WindSpeed { get; set; }

        [DataMember(Name = "wind_bearing_key")]
        public string WindBearingKey { get; set; }

        [DataMember(Name = "humidity")]
        public double Humidity { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitHourlyWeather(this);
        }
    }
}
