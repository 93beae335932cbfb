// Stands in for SexyHttp's HttpHeader: one header name with its values (working replacement).
namespace SexyHttp
{
    public class HttpHeader
    {
        public HttpHeader(string name, params string[] values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; }
        public string[] Values { get; }

        public override string ToString() => Name + ": " + string.Join(", ", Values ?? new string[0]);
    }
}
