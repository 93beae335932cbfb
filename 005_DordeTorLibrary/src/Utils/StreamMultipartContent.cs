/*
 * Wraps a named stream as one file part of a multipart form body. CreateContent builds a
 * StreamContent over the stream, sets its media type from the content-type string, and adds it
 * under the field name and file name.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DordeTor.Library.Utils
{
    public class StreamMultipartContent : IMultipartContent
    {
        public string                  Name        { get; private set; }
        public string                  FileName    { get; private set; }
        public string                  ContentType { get; private set; }
        public Stream                  Content     { get; private set; }

        public StreamMultipartContent(string name, string fileName, string contentType, Stream content)
        {
            Name = name;
            FileName = fileName;
            ContentType = contentType;
            Content = content;
        }

        public void CreateContent(MultipartFormDataContent multipart)
        {
            var streamContent = new StreamContent(Content);
            // MediaTypeHeaderValue.Parse throws FormatException if ContentType is not a valid
            // media type.
            streamContent.Headers.ContentType = MediaTypeHeaderValue.Parse(ContentType);
            multipart.Add(streamContent, Name, FileName);
        }
    }
}
