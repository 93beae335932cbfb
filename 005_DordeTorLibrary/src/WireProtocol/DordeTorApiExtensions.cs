/*
 * Extension methods that upload a file to a destination described by a WireUploadResponse.
 * UploadOSSPut passes the work to OSSUploader. Upload builds a multipart form from the response's
 * fields plus the file stream and posts it to the response's Action URL, retrying up to maxRetries
 * times.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using System.Threading;
using static DordeTor.Utils.Loggers.Logger;
using System;
using Newtonsoft.Json;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
  public static class DordeTorApiExtensions
  {
    public static async Task UploadOSSPut(
      this IDordeTorApi api,
      WireUploadResponse presignedResponse,
      Func<Stream> streamFactory,
      long streamLength,
      CancellationToken cancellationToken = default,
      int maxRetries = 3)
    {
      await OSSUploader.Instance.Upload(
        presignedResponse, 
        streamFactory, 
        streamLength,
        cancellationToken,
        maxRetries);
    }

    public static async Task Upload(
      this IDordeTorApi api,
      WireUploadResponse presignedResponse,
      Func<Stream> streamFactory,
      CancellationToken cancellationToken = default,
      int maxRetries = 3)
    {
      System.Net.Http.HttpResponseMessage response = null;
      Exception error = null;
      // Each attempt calls streamFactory again, because the stream from the previous attempt has
      // been disposed. Cancellation stops further attempts.
      for (var i = 0; i < maxRetries && !cancellationToken.IsCancellationRequested; i++)
      {
        // Cleared at the start of each attempt, so only the last attempt's exception decides what
        // is thrown after the loop.
        error = null;
        try
        {
          var contents = new List<IMultipartContent>();
          foreach (var formField in presignedResponse.Fields)
          {
            contents.Add(new StringMultipartContent(formField.Key, formField.Value));
          }

          using (var data = streamFactory())
          {
            contents.Add(new StreamMultipartContent(
              name: "file", 
              fileName: presignedResponse.Filename, 
              contentType: presignedResponse.Fields["Content-Type"],
              content: data));

            response = await MultipartUploader.Instance.Upload(
              url: presignedResponse.Action,
              cancellationToken: cancellationToken,
              logInfo: LogInfo,
              values: contents.ToArray());
          }
        }
        catch (Exception e)
        {
          error = e;
          // A thrown attempt skips the status check and moves on to the next retry.
          continue;
        }

        // Any status below 400 counts as success, including 3xx.
        if ((int)response.StatusCode < 400)
        {
          return;
        }
      }

      // With maxRetries 0 the loop never runs, so error and response stay null and the method
      // returns without throwing. It also returns silently when cancelled, even after failed
      // attempts.
      if (error != null)
      {
        // The status is default(HttpStatusCode), i.e. 0, because no response was received.
        throw new NetworkFailureException(default(HttpStatusCode), false, error.ToString(), new WireError());
      }
      else if (!cancellationToken.IsCancellationRequested && response != null)
      {
        // This is the last attempt's response, which had a status of 400 or above.
        var responseBody = await response.Content.ReadAsStringAsync();
        throw new NetworkFailureException(response.StatusCode, false, responseBody, new WireError());
      }
    }
  }

}
