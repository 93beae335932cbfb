// Plain stand-ins for the Contentful models 005 reads (computes nothing).
using System.Collections;
using System.Collections.Generic;

namespace Contentful.Core.Models
{
    public class ContentfulCollection<T> : IEnumerable<T>
    {
        public IEnumerable<T> Items { get; set; } = new List<T>();
        public int Total { get; set; }

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SystemProperties
    {
        public string Id { get; set; }
    }

    public class Asset
    {
        public string Title { get; set; }
        public AssetFile File { get; set; }
    }

    public class AssetFile
    {
        public string Url { get; set; }
    }
}

namespace Contentful.Core.Models.Management
{
    public class Locale
    {
        public string Code { get; set; }
        public bool Default { get; set; }
    }
}

namespace Contentful.Core.Errors
{
    public class ContentfulException : System.Exception
    {
        public ContentfulException(string message) : base(message)
        {
        }
    }
}
