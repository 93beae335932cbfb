/*
 * Reads image metadata through MetadataExtractor to detect 360° panoramas and to extract GPS
 * position, capture time and orientation, and converts coordinates into EXIF reference letters and
 * packed degree, minute and second values. Each read method calls ImageMetadataReader.ReadMetadata
 * on the path itself, so the calls share no state and can come in any order. Many parse failures
 * are logged through ReportAsInfo or Logger and turn into false, null, NaN or 0, while the two
 * panorama methods throw on a missing file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Formats.Png;
using MetadataExtractor.Formats.Xmp;
using DordeTor.Library.Exceptions;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using Directory = MetadataExtractor.Directory;
using Exception = System.Exception;
using File = System.IO.File;
using Math = System.Math;

namespace DordeTor.Library.Utils.Exif
{
    public static class ImageExifData
    {
        #region Fields

        /// <summary>
        /// Format strings for EXIF text dates, which separate the date parts with colons rather
        /// than dashes.
        /// </summary>
        public const string ExifDateTimeFormat = "yyyy:MM:dd HH:mm:ss";
        public const string ExifDateFormat = "yyyy:MM:dd";
        public const string ExifTimeFormat = "HH:mm:ss";

        // Offset Tags
        private const int TagOffsetTime = 0x9010;
        private const int TagOffsetTimeOriginal = 0x9011;
        /// <summary>
        /// Doubled braces emit literal braces, so each query ends in {uint=N} with the tag number
        /// written in decimal.
        /// </summary>
        public static string TagExifOffsetTimeQuery = $"/app1/ifd/exif/subifd:{{uint={TagOffsetTime}}}";
        public static string TagExifDateTimeOriginalQuery = $"/app1/ifd/exif/subifd:{{uint={ExifDirectoryBase.TagDateTimeOriginal}}}";
        public static string TagExifOffsetTimeOriginalQuery = $"/app1/ifd/exif/subifd:{{uint={TagOffsetTimeOriginal}}}";

        // GPS tags
        public const string TagExifGpsVersion = "/app1/ifd/gps/subifd:{uint=0}";
        public const string TagExifGpsLatitudeRef = "/app1/ifd/gps/subifd:{uint=1}";
        public const string TagExifGpsLatitude = "/app1/ifd/gps/subifd:{uint=2}";
        public const string TagExifGpsLongitudeRef = "/app1/ifd/gps/subifd:{uint=3}";
        public const string TagExifGpsLongitude = "/app1/ifd/gps/subifd:{uint=4}";
        public const string TagExifGpsTime = "/app1/ifd/gps/subifd:{uint=7}";
        public const string TagExifGpsDate = "/app1/ifd/gps/subifd:{uint=29}";

        #endregion

        public static bool Is360Photo(string path)
        {
            // Unlike GetGPSCoordinates, a missing file throws here instead of giving a result.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Is360Photo path not found");
            }

            // First check: any XMP block whose GPano projection is exactly equirectangular and
            // whose UsePanoramaViewer is true in any letter case; a read or parse error is logged
            // and the EXIF check still runs.
            try
            {
                IReadOnlyList<Directory> directories = ImageMetadataReader.ReadMetadata(path);
                if (directories
                    .OfType<XmpDirectory>().Any(x =>
                    {
                        IDictionary<string, string> properties = x.GetXmpProperties();
                        return properties.Get("GPano:ProjectionType") == "equirectangular" &&
                               properties.Get("GPano:UsePanoramaViewer")?.ToLower() == "true";
                    }))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ex.ReportAsInfo("XMP searching for GPano:ProjectionType failed");
            }

            // RICOH Theta produces jpegs with EXIF data
            // there may also be a way to check for the XMP data existing in the
            // binary image however, every XML element is accompanied by its
            // class name which could be useful in searching through the binary file

            try
            {
                // The second check reads the metadata again; SingleOrDefault throws if the file
                // has more than one IFD0 directory, which the catch turns into a logged false.
                IReadOnlyList<Directory> directories = ImageMetadataReader.ReadMetadata(path);
                Directory exifDirectory = directories?
                    .OfType<ExifIfd0Directory>().SingleOrDefault();
                string model = exifDirectory?
                    .GetObject(ExifDirectoryBase.TagModel)?
                    .ToString().Trim();

                // The model must match exactly after trimming, so any other model falls through to
                // false.
                if (model == "RICOH THETA S")
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ex.ReportAsInfo("EXIF searching for model failed");
            }

            return false;
        }

        public static PanoPhotoPixelInfo GetPanoPhotoPixelInfo(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("GetPanoPhotoPixelInfo: path not found");
            }

            try
            {
                // Returns from the first XMP directory that has all six GPano pixel values as
                // integers; a missing or non-numeric value skips that directory, and if none
                // qualifies the result is null.
                IReadOnlyList<Directory> directories = ImageMetadataReader.ReadMetadata(path);
                foreach (XmpDirectory xmpDirectory in directories.OfType<XmpDirectory>())
                {
                    var xmpProps = xmpDirectory.GetXmpProperties();

                    if (int.TryParse(xmpProps.Get("GPano:CroppedAreaImageHeightPixels"), out int croppedImageHeight) &&
                        int.TryParse(xmpProps.Get("GPano:CroppedAreaImageWidthPixels"), out int croppedImageWidth) &&
                        int.TryParse(xmpProps.Get("GPano:CroppedAreaLeftPixels"), out int croppedAreaLeft) &&
                        int.TryParse(xmpProps.Get("GPano:CroppedAreaTopPixels"), out int croppedAreaTop) &&
                        int.TryParse(xmpProps.Get("GPano:FullPanoHeightPixels"), out int fullPanoHeight) &&
                        int.TryParse(xmpProps.Get("GPano:FullPanoWidthPixels"), out int fullPanoWidth))
                    {
                        return new PanoPhotoPixelInfo(croppedImageHeight, croppedImageWidth,
                            croppedAreaLeft, croppedAreaTop, fullPanoHeight, fullPanoWidth);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ReportAsInfo("XMP searching for Pano Photo properties failed");
            }

            return null;
        }

        /// <summary>
        /// Immutable holder of the six GPano pixel values; the derived members turn them into a
        /// full-coverage test, rectangles and initial viewing angles.
        /// </summary>
        public class PanoPhotoPixelInfo
        {
            public PanoPhotoPixelInfo(int croppedAreaImageHeightPixels, int croppedAreaImageWidthPixels, int croppedAreaLeftPixels, int croppedAreaTopPixels, int fullPanoHeightPixels, int fullPanoWidthPixels)
            {
                CroppedAreaImageHeightPixels = croppedAreaImageHeightPixels;
                CroppedAreaImageWidthPixels = croppedAreaImageWidthPixels;
                CroppedAreaLeftPixels = croppedAreaLeftPixels;
                CroppedAreaTopPixels = croppedAreaTopPixels;
                FullPanoHeightPixels = fullPanoHeightPixels;
                FullPanoWidthPixels = fullPanoWidthPixels;
            }

            public int CroppedAreaImageHeightPixels { get; }
            public int CroppedAreaImageWidthPixels { get; }
            public int CroppedAreaLeftPixels { get; }
            public int CroppedAreaTopPixels { get; }
            public int FullPanoHeightPixels { get; }
            public int FullPanoWidthPixels { get; }
            /// <summary>
            /// True when the cropped area is the whole panorama and starts at the origin.
            /// </summary>
            public bool Is360Pano => CroppedAreaImageHeightPixels == FullPanoHeightPixels && CroppedAreaImageWidthPixels == FullPanoWidthPixels &&
                                     CroppedAreaLeftPixels == 0 && CroppedAreaTopPixels == 0;
            public Rect CroppedRect => new Rect(CroppedAreaLeftPixels, CroppedAreaTopPixels, CroppedAreaImageWidthPixels, CroppedAreaImageHeightPixels);
            public Rect FullRect => new Rect(0, 0, FullPanoWidthPixels, FullPanoHeightPixels);

            /// <summary>
            /// Horizontal centre of the crop as a fraction of the full width, scaled to 0–360 and
            /// clamped, or 90 when the width is 0; e.g. full width 4000 and crop width 2000 at left
            /// 1000 give (1000 + 1000) / 4000 × 360 = 180.
            /// </summary>
            public double InitialTheta => FullPanoWidthPixels == 0 ? 90 : Math.Clamp((CroppedAreaImageWidthPixels / 2.0 + CroppedAreaLeftPixels) / FullPanoWidthPixels * 360.0, 0.0, 360.0);
            /// <summary>
            /// Vertical centre scaled to 0–180 and clamped to 60–120, or 90 for a zero height; e.g.
            /// full height 2000 and crop height 1000 at top 0 give 500 / 2000 × 180 = 45, clamped
            /// up to 60.
            /// </summary>
            public double InitialPhi => FullPanoHeightPixels == 0 ? 90 : Math.Clamp((CroppedAreaImageHeightPixels / 2.0 + CroppedAreaTopPixels) / FullPanoHeightPixels * 180.0, 60.0, 120.0);
        }

        /// <summary>
        /// All four parts are NaN when the file is missing, PNG processing fails, there is no GPS
        /// directory, latitude or longitude is absent, or the pair is out of range; altitude and
        /// orientation are NaN on their own when only those tags are missing or unreadable.
        /// </summary>
        public static (double latitude, double longitude, double altitude, double orientation)
            GetGPSCoordinates(string path)
        {
            if (!File.Exists(path))
            {
                return (double.NaN, double.NaN, double.NaN, double.NaN);
            }

            IReadOnlyList<Directory> directories;
            // Only PngProcessingException becomes NaN; any other read error reaches the caller.
            try
            {
                directories = ImageMetadataReader.ReadMetadata(path);
            }
            catch (PngProcessingException)
            {
                return (double.NaN, double.NaN, double.NaN, double.NaN);
            }

            // SingleOrDefault throws if more than one directory is named GPS, and that exception
            // is not caught here.
            Directory gpsDirectory =
                directories.SingleOrDefault(x => x.Name == "GPS");

            if (gpsDirectory == null)
            {
                return (double.NaN, double.NaN, double.NaN, double.NaN);
            }

            // Tags are keyed by their display names, which the lookups below rely on.
            Dictionary<string, Tag> gpsTagsDict = gpsDirectory.Tags.ToDictionary(x => x.Name, x => x);
            bool tagsFound = gpsTagsDict.TryGetValue("GPS Latitude", out var latitudeTag);
            tagsFound &= gpsTagsDict.TryGetValue("GPS Longitude", out var longitudeTag);

            if (!tagsFound)
            {
                Logger.LogInfo("Found valid gps dictionary, but no gps information was able to be parsed from the photo");
                return (double.NaN, double.NaN, double.NaN, double.NaN);
            }

            double latitude = ConvertGPSStringToDouble(latitudeTag);
            double longitude = ConvertGPSStringToDouble(longitudeTag);

            // NaN fails every comparison, so a tag that ConvertGPSStringToDouble turned into NaN
            // also lands in the invalid branch.
            bool areCoordinatesValid = latitude >= -90 && latitude <= 90 && longitude >= -180 && longitude <= 180;

            if (!areCoordinatesValid)
            {
                Logger.LogInfo($"Found gps dictionary, but gps coordinates were invalid (lon: {longitudeTag}, lat:{latitudeTag})");
                return (double.NaN, double.NaN, double.NaN, double.NaN);
            }

            // Uses the first word of each description, e.g. a description starting with 120.5
            // gives 120.5.
            var altitude = gpsTagsDict.ParseFirstWordInDescriptionTag("GPS Altitude");
            var orientation = gpsTagsDict.ParseFirstWordInDescriptionTag("GPS Img Direction");

            return (latitude, longitude, altitude, orientation);
        }

        private static double ConvertGPSStringToDouble(Tag tag)
        {
            try
            {
                // Expects three space-separated parts with degree, minute and second marks, e.g.
                // 12° 30' 36" gives 12 + 30/60 + 36/3600 = 12.51; fewer parts or unparsable
                // numbers are caught and give NaN.
                string[] coordinate = tag.Description.Split(' ');
                return ConvertDegreeAngleToDouble(coordinate[0].Trim('°'),
                    coordinate[1].Trim('\''),
                    coordinate[2].Trim('\"'));
            }
            catch (Exception ex)
            {
                ex.ReportAsInfo("GPS Exif metadata malformed");
                return double.NaN;
            }
        }

        private static double ParseFirstWordInDescriptionTag(
            this Dictionary<string, Tag> tagsDict, string key)
        {
            // A missing key, null tag or null description gives NaN without logging; only a parse
            // failure is reported.
            if (tagsDict.TryGetValue(key, out var tag) &&
                tag?.Description != null)
            {
                try
                {

                    var altitude = Double.Parse(tag.Description.Split(' ')[0]);
                    return altitude;
                }
                catch (Exception ex)
                {
                    // if the format of the data is reversed then report an issue (don't crash the app!)
                    // in the mean-time the value should return double.Nan
                    ex.ReportAsInfo("GPS Exif metadata Description malformed");
                    return double.NaN;
                }
            }
            return double.NaN;
        }

        private static double ConvertDegreeAngleToDouble(string degreesString, string minutesString, string secondsString)
        {
            double degrees = double.Parse(degreesString);
            double minutes = double.Parse(minutesString);
            double seconds = double.Parse(secondsString);
            return ConvertDegreeAngleToDouble(degrees, minutes, seconds);
        }

        private static double ConvertDegreeAngleToDouble(double degrees, double minutes, double seconds)
        {
            // The sign comes only from the degrees part: minutes and seconds add to its absolute
            // value and the sign is restored afterwards, e.g. -12, 30, 36 gives -12.51 rather than
            // -11.49.
            double coordinate =
                Math.Abs(degrees) + minutes / 60 + seconds / 3600;

            if (degrees < 0)
            {
                coordinate *= -1;
            }

            return coordinate;
        }

        public static DateTime? GetDateTaken(string imageUrl)
        {
            // No try block surrounds this read, so whatever ReadMetadata throws reaches the
            // caller.
            IReadOnlyList<Directory> exifReaders = ImageMetadataReader.ReadMetadata(imageUrl);

            // Sources are tried in the order GPS date and time, then DateTimeOriginal, then
            // DateTime; the first that parses wins and the later ones are not read.
            DateTime? dateTaken = null;

            // When the 'exif' is attached to gps directory, it's usually, correct EXIF based time zone & time.
            var gpsDirectory = exifReaders?.OfType<GpsDirectory>().SingleOrDefault();
            // GPS Date Stamp
            var gpsDate = gpsDirectory?.GetObject(0x1d);
            // These tag numbers match TagExifGpsTime (7) and TagExifGpsDate (29, written 0x1d
            // above).
            var gpsTime = gpsDirectory?.GetObject(0x07) as Rational[];
            // Only each rational's numerator is used, zero-padded to two digits and joined with
            // colons, e.g. numerators 13, 5 and 9 give 13:05:09.
            var exifFormattedGpsTime = gpsTime?.Select(x => x.Numerator.ToString("00")).JoinIgnoreNullOrEmpty(":");
            // The GPS result is returned as parsed, with no offset applied.
            if (gpsDate != null && TryParseExactEXIFDateTime($"{gpsDate} {exifFormattedGpsTime}", out dateTaken))
            {
                return dateTaken;
            }

            var exifIFD0Data = exifReaders?.OfType<ExifIfd0Directory>().SingleOrDefault();
            var subifddata = exifReaders?.OfType<ExifSubIfdDirectory>().SingleOrDefault();

            // Extract Date from DTOriginal, most accurate based on our experiments
            var dtOriginal = subifddata?.GetObject(ExifDirectoryBase.TagDateTimeOriginal);
            if (dtOriginal != null && TryParseExactEXIFDateTime(dtOriginal.ToString(), out dateTaken))
            {
                // When the original-time offset tag parses, the shifted time is returned;
                // otherwise the unshifted local time is.
                if (TryOffsetDateTaken(subifddata, TagOffsetTimeOriginal, dateTaken.Value, out var result))
                {
                    return result;
                }

                return dateTaken;
            }

            // Extract Date from DTExif
            var dtTime = exifIFD0Data?.GetObject(ExifDirectoryBase.TagDateTime);
            if (dtTime != null && TryParseExactEXIFDateTime(dtTime.ToString(), out dateTaken))
            {
                // The IFD0 DateTime is paired with the offset tag read from the Exif sub-IFD
                // directory, not from IFD0.
                if (TryOffsetDateTaken(subifddata, TagOffsetTime, dateTaken.Value, out var result))
                {
                    return result;
                }

                return dateTaken;
            }

            return null;
        }

        /// <summary>
        /// Subtracts the signed offset, e.g. 10:00 with "+02:00" gives 08:00. Whole-hour and fractional
        /// offsets both go through TotalHours.
        /// </summary>
        private static bool TryOffsetDateTaken(Directory directory, int offsetTag, DateTime result, out DateTime? dateTakenUtc)
        {
            // Adding timezone information to exif
            string offset = directory?.GetObject(offsetTag)?.ToString();
            // zzz accepts offsets such as -05:30; e.g. 10:00 with -05:30 has TotalHours -5.5, so
            // 5.5 hours are added, giving 15:30.
            if (!string.IsNullOrEmpty(offset) &&
                DateTimeOffset.TryParseExact(offset, "zzz", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTimeOffset))
            {
                var timeZoneOffset = dateTimeOffset.Offset;
                // AddHours keeps the Kind the parse produced, so the value is shifted but not
                // marked as UTC.
                dateTakenUtc = result.AddHours(-timeZoneOffset.TotalHours);

                return true;
            }

            dateTakenUtc = null;
            return false;
        }

        private static bool TryParseExactEXIFDateTime(string dateTimeString, out DateTime? dateTime)
        {
            try
            {
                // A null provider means the current culture; only FormatException is caught, and
                // any other exception propagates.
                dateTime = DateTime.ParseExact(dateTimeString, ExifDateTimeFormat, null);
                return true;
            }
            catch (FormatException ex)
            {
                Logger.LogWarning("Failed to parse photo metadata", dateTimeString, ex.Message);
                dateTime = null;
                return false;
            }
        }

        public static ushort GetOrientation(string imageUrl)
        {
            IReadOnlyList<Directory> directories = ImageMetadataReader.ReadMetadata(imageUrl);
            Directory exifIfD0Data = directories?.OfType<ExifIfd0Directory>().SingleOrDefault();
            object orientation = exifIfD0Data?.GetObject(ExifDirectoryBase.TagOrientation);
            // Returns the raw EXIF orientation value only when the library stores it as ushort; a
            // missing directory, a missing tag or any other stored type gives 0.
            if (orientation is ushort orientationUshort)
            {
                return orientationUshort;
            }

            return 0;
        }

        public static (string latitudeRef, ulong[] latitude, string longitudeRef, ulong[] longitude) GetExifLocationData(double latitude, double longitude)
        {
            string latitudeRef;
            string longitudeRef;

            double latitudeValue = latitude;
            double longitudeValue = longitude;

            // Zero falls into the else branch, so 0 gives S (or W below) with a value of 0; e.g.
            // latitude -33.5 gives S and 33.5.
            if (latitude > 0)
            {
                latitudeRef = "N";
            }
            else
            {
                latitudeValue = latitude * -1;
                latitudeRef = "S";
            }

            if (longitude > 0)
            {
                longitudeRef = "E";
            }
            else
            {
                longitudeValue = longitude * -1;
                longitudeRef = "W";
            }

            var latitudeExifValue = ConvertToDegreesMinutesSecondsRationals(latitudeValue);
            var longitudeExifValue = ConvertToDegreesMinutesSecondsRationals(longitudeValue);

            return (latitudeRef, latitudeExifValue, longitudeRef, longitudeExifValue);
        }

        private static ulong[] ConvertToDegreesMinutesSecondsRationals(double doubleToConvert)
        {
            // Splits the value into whole degrees, whole minutes and fractional seconds, e.g.
            // 33.51 gives 33, 30 (0.51 × 60 = 30.6) and about 36 (0.6 × 60), subject to
            // floating-point rounding.
            double degrees = Math.Floor(doubleToConvert);
            double minutes = Math.Floor((doubleToConvert - Math.Floor(doubleToConvert)) * 60);
            double seconds = (((doubleToConvert - Math.Floor(doubleToConvert)) * 60) - Math.Floor((doubleToConvert - Math.Floor(doubleToConvert)) * 60)) * 60;

            return new[] { ToRational(degrees), ToRational(minutes), ToRational(seconds) };
        }

        internal static ulong ToRational(double value)
        {
            // Scales by 1000 and truncates: the low 32 bits hold value × 1000 and the high 32 bits
            // hold 1000, e.g. 36.5 gives low 36500 and high 1000, so precision stops at
            // thousandths.
            uint pre = 1000;
            uint fpart = (uint)(value * pre);
            ulong numerator = ((ulong)pre) << 32; // the top 32 bits
            numerator |= fpart;               // the bottom 32 bits
            return numerator;
        }
    }
}
