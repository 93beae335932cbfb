using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// A server response for a page of data. The NextPageUrl field specifies
    /// the URL for the next page of data to fetch from the server.
    /// </summary>
    [DataContract]
    public abstract class WirePageList<T> : WirePageListBase<T> where T : WireBaseObject
    {
        /// <summary>
        /// Null or absent when there is no further page, so paging should stop at that point.
        /// </summary>
        [DataMember(Name = "next_page_url")]
        public string NextPageUrl { get; set; }

        /// <summary>
        /// This is the total across all pages, not the length of PageResult.
        /// </summary>
        [DataMember(Name = "total_count")]
        public int TotalCount { get; set; }
    }

    [DataContract]
    public class WirePageListBase<T>
    {
        [DataMember(Name = "data")]
        public T[] PageResult { get; set; }
    }
}
