// Stands in for SexyHttp's endpoint attributes: [Get], [Post], [Put], [Delete] give the verb and the
// URL template ({name} is a parameter of the method); [Name] gives a parameter's name in the body;
// [Object] sends a lone body parameter as a property of a JSON object (working replacement).
using System;
using System.Net.Http;

namespace SexyHttp
{
    [AttributeUsage(AttributeTargets.Method)]
    public abstract class HttpMethodAttribute : Attribute
    {
        protected HttpMethodAttribute(HttpMethod method, string path)
        {
            Method = method;
            Path = path;
        }

        public HttpMethod Method { get; }
        public string Path { get; }
    }

    public class GetAttribute : HttpMethodAttribute
    {
        public GetAttribute(string path) : base(HttpMethod.Get, path) { }
    }

    public class PostAttribute : HttpMethodAttribute
    {
        public PostAttribute(string path) : base(HttpMethod.Post, path) { }
    }

    public class PutAttribute : HttpMethodAttribute
    {
        public PutAttribute(string path) : base(HttpMethod.Put, path) { }
    }

    public class DeleteAttribute : HttpMethodAttribute
    {
        public DeleteAttribute(string path) : base(HttpMethod.Delete, path) { }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class NameAttribute : Attribute
    {
        public NameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class ObjectAttribute : Attribute
    {
    }
}
