/*
 * Builds a multipart form from the given parts and posts it through an interceptor chain. The
 * chain's last step sends the HTTP POST with a shared client. Registered interceptors run before
 * the send, in registration order, and can change the request or supply a response. A response
 * with status 400 or above has its body logged but is still returned to the caller.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;

namespace DordeTor.Library.Utils {
  public class MultipartUploader {
    /// <summary>
    /// A shared instance, so interceptors registered on it apply to every upload made through it.
    /// </summary>
    public static MultipartUploader Instance = new MultipartUploader();
    private readonly List<IRequestInterceptor<MultipartRequest, HttpResponseMessage>> RequestInterceptors = new List<IRequestInterceptor<MultipartRequest, HttpResponseMessage>>();
    private readonly HttpClient Client;
    private readonly IRequestInterceptor<MultipartRequest, HttpResponseMessage> MakeNetworkRequest;

    public MultipartUploader() {
      Client = HttpClientEx.CreateClient();
      // This wrapper sends only when no response has been set yet. An earlier interceptor that
      // supplies a response therefore skips the network call.
      MakeNetworkRequest = new RequestInterceptorRequestAction<MultipartRequest, HttpResponseMessage>(async x => await Client.PostAsync(new Uri(x.Url), x.Content, x.CancellationToken));
    }

    public void RegisterRequestInterceptor(IRequestInterceptor<MultipartRequest, HttpResponseMessage> requestInterceptor) {
      RequestInterceptors.Add(requestInterceptor);
    }

    public async Task<HttpResponseMessage> Upload(string url, CancellationToken cancellationToken, Action<string> logInfo, params IMultipartContent[] values) {
      // Create a time-based boundary for the multipart form
      var boundary = "----" + DateTime.Now.Ticks;
      // The boundary is four dashes plus the current tick count, so two uploads started in the
      // same tick get the same boundary string.
      var content = new MultipartFormDataContent(boundary);

      // Add post parameters
      foreach (IMultipartContent parameter in values) {
        parameter.CreateContent(content);
      }

      // A new chain is built for each upload, because a chain uses up its queue as it runs.
      var chain = new InterceptorChain<MultipartRequest, HttpResponseMessage>(RequestInterceptors, MakeNetworkRequest);
      HttpResponseMessage response = await chain.Start(new MultipartRequest(url, content, cancellationToken));

      // Casting to int makes every 4xx and 5xx status count as an error.
      if ((int)response.StatusCode >= 400) {
        var errorBody = await response.Content.ReadAsStringAsync();
        logInfo("Error uploading asset to S3: " + errorBody);
      }

      return response;
    }
  }

  public class MultipartRequest {
    public string Url { get; private set; }
    public MultipartFormDataContent Content { get; private set; }
    public CancellationToken CancellationToken { get; private set; }

    public MultipartRequest(string url, MultipartFormDataContent content, CancellationToken cancellationToken) {
      Url = url;
      Content = content;
      CancellationToken = cancellationToken;
    }
  }

  public class StreamMultipartContent : IMultipartContent {
    public string Name { get; private set; }
    public string FileName { get; private set; }
    public string ContentType { get; private set; }
    public System.IO.Stream Content { get; private set; }

    public StreamMultipartContent(string name, string fileName, string contentType, System.IO.Stream content) {
      Name = name;
      FileName = fileName;
      ContentType = contentType;
      Content = content;
    }

    public void CreateContent(MultipartFormDataContent multipart) {
      // StreamContent reads the stream when the request is sent, not here, so the stream must stay
      // open until Upload finishes.
      var streamContent = new StreamContent(Content);
      streamContent.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(ContentType);
      // Passing a file name makes this part a file field in the form.
      multipart.Add(streamContent, Name, FileName);
    }
  }

  public class StringMultipartContent : IMultipartContent {
    public string Name { get; private set; }
    public string Value { get; private set; }

    public StringMultipartContent(string name, string value) {
      Name = name;
      Value = value;
    }

    public void CreateContent(MultipartFormDataContent multipart) {
      var formItem = new StringContent(Value);
      formItem.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("text/plain");
      multipart.Add(formItem, Name);
    }

    public override string ToString() {
      return Name + ": " + Value;
    }
  }
}
