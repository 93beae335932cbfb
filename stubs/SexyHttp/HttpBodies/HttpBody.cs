// Stands in for SexyHttp's request and response bodies: JSON, text and raw bytes, read through a visitor (working replacement).
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SexyHttp.HttpBodies
{
    public abstract class HttpBody
    {
        public abstract T Accept<T>(IHttpBodyVisitor<T> visitor);
    }

    public interface IHttpBodyVisitor<out T>
    {
        T VisitJson(JsonHttpBody body);
        T VisitString(StringHttpBody body);
        T VisitByteArray(ByteArrayHttpBody body);
    }

    public class JsonHttpBody : HttpBody
    {
        public JsonHttpBody(JToken json)
        {
            Json = json;
        }

        public JToken Json { get; }

        public override T Accept<T>(IHttpBodyVisitor<T> visitor) => visitor.VisitJson(this);
        public override string ToString() => Json?.ToString(Formatting.None) ?? "";
    }

    public class StringHttpBody : HttpBody
    {
        public StringHttpBody(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override T Accept<T>(IHttpBodyVisitor<T> visitor) => visitor.VisitString(this);
        public override string ToString() => Text ?? "";
    }

    public class ByteArrayHttpBody : HttpBody
    {
        public ByteArrayHttpBody(byte[] data, string contentType)
        {
            Data = data;
            ContentType = contentType;
        }

        public byte[] Data { get; }
        public string ContentType { get; }

        public override T Accept<T>(IHttpBodyVisitor<T> visitor) => visitor.VisitByteArray(this);
        public override string ToString() => Encoding.UTF8.GetString(Data ?? new byte[0]);
    }

    /// <summary>Reads any body as text.</summary>
    public class StringHttpBodyVisitor : IHttpBodyVisitor<string>
    {
        public static string GetString(HttpBody body) => body?.Accept(new StringHttpBodyVisitor());

        public string VisitJson(JsonHttpBody body) => body.ToString();
        public string VisitString(StringHttpBody body) => body.Text;
        public string VisitByteArray(ByteArrayHttpBody body) => body.ToString();
    }
}
