// Plain stand-in for Contentful's delivery client (computes nothing): it reaches no server, so it
// answers with no locales and no entries, and 005's what's-new sync ends without writing.
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Contentful.Core.Models;
using Contentful.Core.Models.Management;

namespace Contentful.Core
{
    public class ContentfulClient
    {
        public ContentfulClient(HttpClient httpClient, string deliveryApiKey, string previewApiKey, string spaceId, bool usePreviewApi = false)
        {
        }

        public Task<IEnumerable<Locale>> GetLocales(CancellationToken cancellationToken = default) =>
            Task.FromResult<IEnumerable<Locale>>(new Locale[0]);

        public Task<ContentfulCollection<T>> GetEntries<T>(string queryString, CancellationToken cancellationToken = default) =>
            Task.FromResult(new ContentfulCollection<T>());
    }
}
