/*
 * HTTP handler that adds gzip acceptance and an Authorization header chosen by the credential
 * type, then sends the request through the system proxy. A TokenType.DordeTor token is sent as
 * Basic after conversion by BuildAuthenticationToken, a TokenType.Oxygen token is sent as Bearer,
 * and any other type gets no header. Non-success responses throw from EnsureSuccessStatusCode, so
 * callers see failures as exceptions. Successful bodies are buffered before the response is
 * returned.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Diagnostics.ViewModels
{
    public class AuthHandler : HttpClientHandler
    {
        private readonly CredentialInformation credentials;

        public AuthHandler(CredentialInformation credentials)
        {
            this.credentials = credentials;
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            Proxy = WebRequest.GetSystemWebProxy();
            UseProxy = true;
        }

        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.Headers.AcceptEncoding.TryParseAdd("gzip");
            switch (credentials.Type)
            {
                case TokenType.DordeTor:
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic", DordeTorApiAuthentication.BuildAuthenticationToken(credentials.AccessToken));
                    break;
                case TokenType.Oxygen:
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", credentials.AccessToken);
                    break;
            }
            HttpResponseMessage response = await base.SendAsync(request, cancellationToken);
            response.EnsureSuccessStatusCode();
            await response.Content.LoadIntoBufferAsync();
            return response;
        }
    }
}
