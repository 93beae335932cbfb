/*
 * Probes outbound HTTPS reachability of one fixed endpoint in several ways and writes a single
 * text report of the outcomes. Collect first awaits the base collector with the output directory.
 * It then runs eight independent blocks in a fixed order: a plain HttpWebRequest, an
 * Authorization-header echo check, an HttpWebRequest through the system proxy, four HttpClient
 * requests covering each combination of ClientHandler's proxy and default-credential flags, and a
 * dump of the system proxy settings for the test address. Each block catches and records its own
 * exception, so a failure never stops later blocks.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class NetworkCollector : DataCollector
    {
        public NetworkCollector() : base("Network.txt") { }
        
        public override async Task Collect(DirectoryInfo outputDir)
        {
            // The base collection finishes before any request is made and before SaveData is
            // called at the end.
            await base.Collect(outputDir);

            // Shared by every block below; each appends either a success line plus the response
            // body or a failure line plus the exception text.
            var result = new StringBuilder();
            var testUri = new Uri("https://api.service.example");
            
            // try it with the normal HttpWebRequest
            try
            {
                // No Proxy is assigned here, so this request uses the framework's default proxy
                // setting; the explicit system-proxy variant comes later for comparison.
                var request = (HttpWebRequest) WebRequest.Create(testUri);
                request.Method = "GET";
                // GetResponse throws a WebException for DNS, connection, TLS and non-success HTTP
                // status failures, which lands in the catch below and is recorded instead of a
                // body.
                var response = request.GetResponse();
                using (var stream = response.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream))
                    {
                        var readToEnd = reader.ReadToEnd();
                        result.Append("Connected to DordeTor with HttpWebRequest:")
                            .Append(Environment.NewLine)
                            .AppendLine(readToEnd);
                    }
                }
            }
            catch (Exception e)
            {
                // e.ToString() carries the exception type, message, inner exceptions and stack
                // trace, so the failure can be diagnosed from the report alone.
                result.Append("Failed to connect to DordeTor with HttpWebRequest:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }

            try {
                // Test authorization header forwarding
                var username = "username";
                var password = "password";
                // Basic scheme: user and password joined by a colon, ASCII-encoded, then Base64,
                // so expected is "Basic " followed by the Base64 of "username:password".
                var auth = username + ":" + password;
                var encoding = System.Text.Encoding.ASCII.GetBytes(auth);
                var base64 = Convert.ToBase64String(encoding);
                var expected = "Basic " + base64;

                // The response body is logged beside expected, so a reader can see whether the
                // header that reached this endpoint matches what was sent.
                var request = (HttpWebRequest) WebRequest.Create("https://replay.service.example/default/network-replay");
                request.Method = "GET";
                // Setting the header directly, rather than through Credentials, sends it on the
                // first request without waiting for an authentication challenge.
                request.Headers.Add(HttpRequestHeader.Authorization, expected);

                var response = request.GetResponse();
                using (var stream = response.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream))
                    {
                        var readToEnd = reader.ReadToEnd();
                        result.Append("Authorization replay.  Expected: '")
                            .Append(expected)
                            .Append("'.  Actual: '")
                            .Append(readToEnd)
                            .AppendLine("'");
                            
                        result.AppendLine();
                    }
                }
            }
            catch (Exception e)
            {
                // Append(e) formats the exception through ToString, giving the same detail as the
                // other failure branches.
                result.Append("Failed to connect to authorization replay service:\r\n")
                    .Append(e)
                    .AppendLine();
            }

            // try it via a proxy
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(testUri);
                request.Method = "GET";
                // The only difference from the first probe is this explicit system proxy, so
                // differing results point at proxy configuration.
                request.Proxy = WebRequest.GetSystemWebProxy();
                var response = request.GetResponse();
                using (var stream = response.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream))
                    {
                        var readToEnd = reader.ReadToEnd();
                        result.Append("Connected to DordeTor via proxy with HttpWebRequest:")
                            .Append(Environment.NewLine)
                            .AppendLine(readToEnd);
                    }
                }
            }
            catch (Exception e)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpWebRequest:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }
            
            //try it with a httpclient via proxy
            try
            {
                var client = new HttpClient(new ClientHandler(useProxy: true, useDefaultCredentials: false));
                var response = await client.GetAsync(testUri);
                // GetAsync does not throw on HTTP error codes; this turns any non-2xx status into
                // an HttpRequestException so it goes through the failure branch.
                response.EnsureSuccessStatusCode();
                var content = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=false:")
                    .Append(Environment.NewLine)
                    .AppendLine(content);
            }
            catch (Exception e)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=false:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }
            
            //try it with a httpclient via proxy with useproxy true and defaultcredentials true
            try
            {
                // Same request, but the logged-on user's default credentials are offered when a
                // challenge arrives.
                var client = new HttpClient(new ClientHandler(useProxy: true, useDefaultCredentials: true));
                var response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                var content = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=true:")
                    .Append(Environment.NewLine)
                    .AppendLine(content);
            }
            catch (Exception e)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=true:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }
            
            //try it with a httpclient via proxy with useproxy false and defaultcredentials true
            try
            {
                // With UseProxy false the system proxy set in ClientHandler is ignored, so this
                // and the next probe connect directly and differ only in the credentials flag.
                var client = new HttpClient(new ClientHandler(useProxy: false, useDefaultCredentials: true));
                var response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                var content = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=true:")
                    .Append(Environment.NewLine)
                    .AppendLine(content);
            }
            catch (Exception e)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=true:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }
            
            //try it with a httpclient without any proxy
            try
            {
                var client = new HttpClient(new ClientHandler(useProxy: false, useDefaultCredentials: false));
                var response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                var content = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=false:")
                    .Append(Environment.NewLine)
                    .AppendLine(content);
            }
            catch (Exception e)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=false:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }
            
            //collect system proxy info
            try
            {
                // A fresh system proxy object is queried for the test address, recording the
                // configuration as resolved at this moment.
                var proxy = WebRequest.GetSystemWebProxy();
                // GetProxy returns the proxy URI for the destination, or the destination itself
                // when no proxy applies; bypass = True with the test address here means requests
                // go direct.
                var proxyUrl = proxy.GetProxy(testUri);
                var bypass = proxy.IsBypassed(testUri);
                result.Append("Proxy information: ")
                    .Append(Environment.NewLine)
                    .Append(" * bypass = ")
                    .Append(bypass)
                    .Append(" ")
                    .Append(Environment.NewLine)
                    .Append(" * proxy Url = ")
                    .Append(proxyUrl)
                    .AppendLine();
            }
            catch (Exception e)
            {
                result.Append("Failed to collect Proxy information:")
                    .Append(Environment.NewLine)
                    .AppendLine(e.ToString());
            }
            
            // Written once after all blocks, so the report lists every outcome in the order the
            // blocks ran.
            SaveData(result.ToString());
        }
    }
    /// <summary>
    /// The handler always gets the system proxy and decompresses gzip and deflate; the useProxy
    /// argument decides whether it is used.
    /// </summary>
    internal class ClientHandler : HttpClientHandler
    {
        public ClientHandler(bool useProxy, bool useDefaultCredentials)
        {
            // Gzip or deflate responses are decompressed before ReadAsStringAsync, so the logged
            // content is readable text.
            this.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            this.Proxy = WebRequest.GetSystemWebProxy();

            this.UseDefaultCredentials = useDefaultCredentials;
            
            // When false, HttpClientHandler ignores the Proxy assigned above and connects
            // directly.
            this.UseProxy = useProxy;
        }
    }
}
