/*
 * An immutable pair of a Contentful space id and its access token, used to build the client.
 */
namespace DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful
{
    public class Space
    {
        public string Id { get; }

        public string AccessToken { get; }

        public Space(string id, string accessToken)
        {
            Id = id;
            AccessToken = accessToken;
        }
    }
}
