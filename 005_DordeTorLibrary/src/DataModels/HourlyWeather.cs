/*
 * Holds one hour of weather readings. The attributes map each value, under the same name, to both
 * a database row and a wire message, so the two formats share one field list.
 */
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels;

[DbType(typeof(DbHourlyWeather))]
[WireType(typeof(WireHourlyWeather))]
public class HourlyWeather : BaseObject
{
    [DbProperty("WeatherId")]
    [WireProperty("WeatherId")]
    public string? WeatherId { get; set; }

    /// <summary>
    /// Hour is kept as a string, and no parsing or range check happens here.
    /// </summary>
    [DbProperty("Hour")]
    [WireProperty("Hour")]
    public string? Hour { get; set; }

    [WireProperty("SummaryKey")]
    [DbProperty("SummaryKey")]
    public string? SummaryKey { get; set; }

    [WireProperty("Temperature")]
    [DbProperty("Temperature")]
    public double Temperature { get; set; }

    [WireProperty("WindSpeed")]
    [DbProperty("WindSpeed")]
    public double WindSpeed { get; set; }

    [WireProperty("WindBearingKey")]
    [DbProperty("WindBearingKey")]
    public string? WindBearingKey { get; set; }

    [WireProperty("Humidity")]
    [DbProperty("Humidity")]
    public double Humidity { get; set; }
}
