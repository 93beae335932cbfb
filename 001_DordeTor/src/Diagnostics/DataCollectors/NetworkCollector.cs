/*
 * Runs a fixed series of outbound HTTP checks and records each outcome as text. Collect first
 * awaits the base collection. It then tries a direct HttpWebRequest, an Authorization-header echo,
 * a request through the system proxy, and four HttpClient variants built from ClientHandler, one
 * for each combination of UseProxy and UseDefaultCredentials. Last, it queries the system proxy
 * settings for the test address. Each step sits in its own try/catch, so a failure appends the
 * exception text and the next step still runs; the report goes to SaveData once, at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class NetworkCollector : DataCollector
    {
        /// <summary>
        /// The file name is handed to the base collector; this class supplies only the report text.
        /// </summary>
        public NetworkCollector() : base("Network.txt") { }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            // One buffer collects all sections in run order; nothing is passed on until every
            // check has finished.
            StringBuilder result = new StringBuilder();

            // The same address is reused by the direct, proxy and HttpClient checks and by the
            // proxy query, so their results can be compared section by section.
            Uri testUri = new Uri("https://api.sheetsync.example");

            try
            {
                HttpWebRequest hwr = (HttpWebRequest)WebRequest.Create(testUri);
                hwr.Method = "GET";

                // GetResponse is synchronous, so this step blocks the async method until the
                // server answers or the request fails; HTTP error statuses surface as a
                // WebException and are recorded by the catch below.
                WebResponse rs = hwr.GetResponse();
                using (Stream data = rs.GetResponseStream())
                using (var rd = new StreamReader(data))
                {
                    var responseText = rd.ReadToEnd();
                    result.Append("Connected to DordeTor with HttpWebRequest:").Append(Environment.NewLine).AppendLine(responseText);
                }
            }
            catch (Exception ex)
            {
                result.Append("Failed to connect to DordeTor with HttpWebRequest:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }

            //
            // Send a request with a known Authorization header to a service that echoes it back,
            // so the value that actually arrives can be compared with the one that was sent.
            try
            {
                // The header value is "Basic " plus the Base64 of the ASCII bytes of this string;
                // for example "a:b" would become "Basic YTpi".
                string login = "username:password";
                var loginBytes = System.Text.Encoding.ASCII.GetBytes(login);
                string encodedLogin = Convert.ToBase64String(loginBytes);
                string expectedAuthorization = $"Basic {encodedLogin}";

                var endPoint = "https://replay.sheetsync.example/default/network-replay";

                var hwr = (HttpWebRequest)WebRequest.Create(endPoint);
                hwr.Method = "GET";
                hwr.Headers.Add(HttpRequestHeader.Authorization, expectedAuthorization);

                WebResponse rs = hwr.GetResponse();
                using (Stream data = rs.GetResponseStream())
                using (var rd = new StreamReader(data))
                {
                    var text = rd.ReadToEnd();
                    // The expected and echoed values are written side by side in quotes, so any
                    // difference between what was sent and what arrived shows up as a mismatch.
                    result.Append("Authorization replay.  Expected: '").Append(expectedAuthorization).Append("'.  Actual: '").Append(text).AppendLine("'");
                    result.AppendLine();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other sections this one uses a literal CR LF, and Append(ex) writes
                // the exception's ToString() text.
                result.Append("Failed to connect to authorization replay service:\r\n").Append(ex).AppendLine();
            }

            //
            // Test through proxy
            try
            {
                HttpWebRequest hwr = (HttpWebRequest)WebRequest.Create(testUri);
                hwr.Method = "GET";
                // This request differs from the first check only in setting Proxy explicitly to
                // the system proxy.
                hwr.Proxy = WebRequest.GetSystemWebProxy();

                WebResponse rs = hwr.GetResponse();
                using (Stream data = rs.GetResponseStream())
                using (var rd = new StreamReader(data))
                {
                    var responseText = rd.ReadToEnd();
                    result.Append("Connected to DordeTor via proxy with HttpWebRequest:").Append(Environment.NewLine).AppendLine(responseText);
                }
            }
            catch (Exception ex)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpWebRequest:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }
            try
            {
                // Each HttpClient check builds a fresh client and handler, so settings from one
                // variant never carry into the next; EnsureSuccessStatusCode turns a non-2xx reply
                // into an exception that the catch records.
                HttpClient client = new HttpClient(new ClientHandler(useProxy: true, useDefaultCredentials: false));
                HttpResponseMessage response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                string responseText = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=false:").Append(Environment.NewLine).AppendLine(responseText);
            }
            catch (Exception ex)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=false:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }

            //
            // Test through proxy
            try
            {
                // Same request as the previous check, but with UseDefaultCredentials turned on.
                HttpClient client = new HttpClient(new ClientHandler(useProxy: true, useDefaultCredentials: true));
                HttpResponseMessage response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                string responseText = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=true:").Append(Environment.NewLine).AppendLine(responseText);
            }
            catch (Exception ex)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=true UseDefaultCredentials=true:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }
            try
            {
                // With UseProxy false the handler ignores its Proxy setting, so this request and
                // the next one go out directly.
                HttpClient client = new HttpClient(new ClientHandler(useProxy: false, useDefaultCredentials: true));
                HttpResponseMessage response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                string responseText = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=true:").Append(Environment.NewLine).AppendLine(responseText);
            }
            catch (Exception ex)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=true:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }
            try
            {
                HttpClient client = new HttpClient(new ClientHandler(useProxy: false, useDefaultCredentials: false));
                HttpResponseMessage response = await client.GetAsync(testUri);
                response.EnsureSuccessStatusCode();
                string responseText = await response.Content.ReadAsStringAsync();
                result.Append("Connected to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=false:").Append(Environment.NewLine).AppendLine(responseText);
            }
            catch (Exception ex)
            {
                result.Append("Failed to connect to DordeTor via proxy with HttpClient UseProxy=false UseDefaultCredentials=false:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }

            try
            {
                // This section sends nothing; it asks the system proxy which address it would use
                // for the test URI and whether that URI bypasses the proxy.
                IWebProxy proxyInformation = WebRequest.GetSystemWebProxy();
                Uri proxyAddress = proxyInformation.GetProxy(testUri);
                bool shouldByBypassed = proxyInformation.IsBypassed(testUri);

                result.Append("Proxy information: ")
                    .Append(Environment.NewLine)
                    .Append(" * bypass = ").Append(shouldByBypassed).Append(' ')
                    .Append(Environment.NewLine)
                    .Append(" * proxy Url = ").Append(proxyAddress)
                    .AppendLine();
            }
            catch (Exception ex)
            {
                result.Append("Failed to collect Proxy information:").Append(Environment.NewLine).AppendLine(ex.ToString());
            }

            // The report is saved even when every check failed, since each failure became a text
            // entry instead of a thrown exception.
            SaveData(result.ToString());
        }
    }

    /// <summary>
    /// Handler preset for the four HttpClient checks: gzip and deflate replies are decompressed,
    /// and the system proxy is always assigned, so only the two flags vary between runs.
    /// </summary>
    internal class ClientHandler : HttpClientHandler
    {
        public ClientHandler(bool useProxy, bool useDefaultCredentials)
        {
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            Proxy = WebRequest.GetSystemWebProxy();
            UseDefaultCredentials = useDefaultCredentials;
            UseProxy = useProxy;
        }
    }
}
