// Plain stand-in for CefSharp's request, post-data and resource-handler types: computes nothing. A ResourceHandler
// keeps what it is given and serves nothing, since no browser asks it.
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace CefSharp
{
    public enum ResourceType
    {
        SubFrame,
    }

    public interface IRequest
    {
        string Url { get; }
        ResourceType ResourceType { get; }
        IPostData PostData { get; }
    }

    public interface IPostData
    {
        IList<IPostDataElement> Elements { get; }
    }

    public interface IPostDataElement
    {
        byte[] Bytes { get; }
    }

    public interface IResourceHandler
    {
    }

    public interface IResourceRequestHandler
    {
    }

    public interface ISchemeHandlerFactory
    {
        IResourceHandler Create(IBrowser browser, IFrame frame, string schemeName, IRequest request);
    }

    public class ResourceHandler : IResourceHandler
    {
        private readonly string mimeType;
        private readonly Stream stream;

        public ResourceHandler(string mimeType, Stream stream)
        {
            this.mimeType = mimeType;
            this.stream = stream;
        }

        public int StatusCode { get; set; }

        public static ResourceHandler ForErrorMessage(string error, HttpStatusCode statusCode)
        {
            return new ResourceHandler("text/html", null) { StatusCode = (int)statusCode };
        }

        public static ResourceHandler FromStream(Stream stream, string mimeType)
        {
            return new ResourceHandler(mimeType, stream);
        }

        public static string GetMimeType(string extension)
        {
            return "application/octet-stream";
        }
    }
}
