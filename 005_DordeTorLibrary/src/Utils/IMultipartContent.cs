/*
 * A named part that adds itself to a multipart form body.
 */
using System.Net.Http;

namespace DordeTor.Library.Utils
{
    public interface IMultipartContent
    {
        string Name { get; }
        void CreateContent(MultipartFormDataContent multipart);
    }
}
