/*
 * Holds connection settings for the uploader; the write key is turned into a Basic authorization
 * value at construction.
 */
using System;
using System.Text;

namespace DaldeNex
{
    public class Configuration
    {
        public string BasicAuthHeader { get; }
        public Uri Host { get; set; } = new Uri("https://api.segment.io/v1/import");
        public bool UseGzipCompression { get; } = false;
        public TimeSpan NetworkRequestTimeout { get; set; } = TimeSpan.FromSeconds(10);
        public int BatchSize { get; } = 1;

        public Configuration(string writeKey)
        {
            BasicAuthHeader = CreateBasicAuthHeader(writeKey, "");
        }

        private static string CreateBasicAuthHeader(
            string user,
            string pass)
        {
            // User and password are joined with a colon, UTF-8 encoded and then Base64 encoded,
            // the credential form HTTP Basic authentication expects.
            var bytes = Encoding.UTF8.GetBytes($"{user}:{pass}");
            return Convert.ToBase64String(bytes);
        }
    }
}
