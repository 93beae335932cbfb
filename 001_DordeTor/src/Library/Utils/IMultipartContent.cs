using System.Net.Http;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Represents multipart content that can be built from a MultipartFormDataContent object.
    /// </summary>
    public interface IMultipartContent
    {
        /// <summary>
        /// The content name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Adds content to the provided multipart content object.
        /// </summary>
        /// <param name="multipart"></param>
        void CreateContent(MultipartFormDataContent multipart);
    }
}
