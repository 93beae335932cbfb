/*
 * Represents a plain-text form field in a multipart body. CreateContent adds the value as
 * text/plain StringContent under the field name with no file name, and ToString shows the pair as
 * "name: value".
 */
using System.Net.Http;
using System.Net.Http.Headers;

namespace DordeTor.Library.Utils
{
    public class StringMultipartContent : IMultipartContent
    {
        public string Name  { get; private set; }
        public string Value { get; private set; }

        public StringMultipartContent(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public void CreateContent(MultipartFormDataContent multipart)
        {
            var content = new StringContent(Value);
            content.Headers.ContentType = MediaTypeHeaderValue.Parse("text/plain");
            multipart.Add(content, Name);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"{Name}: {Value}";
        }
    }
}
