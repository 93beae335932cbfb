/*
 * Maps the machine's local Windows time zone, together with the current region's two-letter code,
 * to an IANA zone name, and falls back to UTC on the caught errors.
 */
using System;
using System.Globalization;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library
{
    public static class TimeZoneHelper
    {
        public static string GetIanaTimeZone()
        {
            try
            {
                return TimeZoneConverter.TZConvert.WindowsToIana(TimeZoneInfo.Local.Id, RegionInfo.CurrentRegion.TwoLetterISORegionName);
            }
            catch (InvalidTimeZoneException)
            {
                Logger.LogExceptional($"Error converting .NET timezone to IANA: could not find matching timezone for {TimeZoneInfo.Local.StandardName} with country code {RegionInfo.CurrentRegion.TwoLetterISORegionName}. Falling back to UTC");
                // 001 is the world region code, which gives the generic UTC mapping. Exception
                // types other than the two caught here propagate.
                return TimeZoneConverter.TZConvert.WindowsToIana(TimeZoneInfo.Utc.Id, "001");
            }
            catch (TypeInitializationException)
            {
                Logger.LogExceptional("TypeInitializationException when trying to use the TimeZoneConverter library, defaulting to UTC");
                return "Etc/UTC";
            }
        }
    }
}
