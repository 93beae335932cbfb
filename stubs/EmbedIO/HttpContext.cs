// Stands in for EmbedIO's IHttpContext and its route (working replacement over HttpListenerContext).
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace EmbedIO
{
    public interface IHttpContext
    {
        RouteMatch Route { get; }
        Stream OpenResponseStream();
        Task SendStandardHtmlAsync(int statusCode);
    }

    /// <summary>Path is the request's URL path; BaseRoute the route of the module that answers.</summary>
    public class RouteMatch
    {
        public RouteMatch(string path, string baseRoute)
        {
            Path = path;
            BaseRoute = baseRoute;
        }

        public string Path { get; }
        public string BaseRoute { get; }
    }

    public class HttpContext : IHttpContext
    {
        public HttpContext(HttpListenerContext listenerContext, string baseRoute)
        {
            ListenerContext = listenerContext;
            Route = new RouteMatch(listenerContext.Request.Url.AbsolutePath, baseRoute);
        }

        public HttpListenerContext ListenerContext { get; }
        public RouteMatch Route { get; }

        /// <summary>The response body; disposing it ends the response.</summary>
        public Stream OpenResponseStream() => new ResponseStream(ListenerContext.Response);

        public async Task SendStandardHtmlAsync(int statusCode)
        {
            var response = ListenerContext.Response;
            response.StatusCode = statusCode;
            response.ContentType = "text/html; charset=utf-8";
            var status = ((HttpStatusCode)statusCode).ToString();
            var page = Encoding.UTF8.GetBytes($"<html><head><title>{statusCode} {status}</title></head><body><h1>{statusCode} {status}</h1></body></html>");
            await response.OutputStream.WriteAsync(page, 0, page.Length).ConfigureAwait(false);
            response.Close();
        }

        private class ResponseStream : Stream
        {
            private readonly HttpListenerResponse response;

            public ResponseStream(HttpListenerResponse response)
            {
                this.response = response;
            }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new System.NotSupportedException();
            public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
            public override void Flush() => response.OutputStream.Flush();
            public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new System.NotSupportedException();
            public override void SetLength(long value) => throw new System.NotSupportedException();
            public override void Write(byte[] buffer, int offset, int count) => response.OutputStream.Write(buffer, offset, count);

            public override Task WriteAsync(byte[] buffer, int offset, int count, System.Threading.CancellationToken cancellationToken) =>
                response.OutputStream.WriteAsync(buffer, offset, count, cancellationToken);

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    response.Close();
                base.Dispose(disposing);
            }
        }
    }
}
