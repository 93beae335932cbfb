/*
 * Builds HttpClient instances on HttpProxyClientHandler, so their requests go through the system
 * proxy, and maps HttpMethod values onto the wire protocol's Method enum.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using DordeTor.Foundation.Models;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Network
{
    public static class HttpClientEx
    {
        public static HttpClient CreateClient(ICredentialManager credentialManager, IAuthenticator authenticator, DecompressionMethods decompressionMethods = DecompressionMethods.GZip | DecompressionMethods.Deflate)
        {
            var handler = new HttpProxyClientHandler(credentialManager, authenticator, decompressionMethods);
            // The client's own timeout is switched off, so a request ends only by finishing,
            // failing or being cancelled through its token.
            return new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
        }
    }

    public static class HttpMethodExtensions
    {
        public static Method ToNative(this HttpMethod method)
        {
            // HttpMethod's equality compares method names, so a separately constructed GET
            // instance still matches here.
            if (method == HttpMethod.Get) return Method.Get;
            if (method == HttpMethod.Post) return Method.Post;
            if (method == HttpMethod.Put) return Method.Put;
            if (method == HttpMethod.Delete) return Method.Delete;
            // Patch maps to Method.Patch.
            if (method == HttpMethod.Patch) return Method.Patch;

            // Any other verb, such as HEAD or OPTIONS, throws rather than falling back to a
            // default.
            throw new NotImplementedException("There is not a native method associated with: " + method.ToString());
        }
    }
}
