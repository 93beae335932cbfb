/*
 * Works out the base URL and default headers for API requests. The API version comes from an
 * ApiVersionAttribute on the endpoint's method, or is DefaultApiVersion (3) when there is none.
 * GetHttpHeaders adds gzip and JSON accept headers to the base list, and StripAuthorizationHeader
 * removes the auth header from a request that has already been built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DordeTor.Library.Network;

namespace DordeTor.Library.WireProtocol
{
  public class DordeTorApiClientSettings : BaseApiClientSettings, ICachueteNetworkSettings
  {
    public const int DefaultApiVersion = 3;

    public string LastPgRequestId { get; set; }

    public string VersionedBaseUrl => DeriveVersionedBaseUrl(DefaultApiVersion);

    public bool IsDefaultAuthenticationHeaderEnabled { get; set; } = true;

    public DordeTorApiClientSettings(GlobalApiClientSettings globalSettings = null) : base(globalSettings)
    {
    }

    public override string GetBaseUrl(SexyHttp.HttpApiEndpoint endpoint = null)
    {
      var apiVersion = endpoint?.Method.GetCustomAttribute<ApiVersionAttribute>();
      // A null endpoint and a method with no ApiVersionAttribute both fall back to version 3.
      return apiVersion != null ? 
        DeriveVersionedBaseUrl(apiVersion.Version) : 
        DeriveVersionedBaseUrl(DefaultApiVersion);
    }

    public string DeriveVersionedBaseUrl(int version)
    {
      return version == -1 ? 
        GlobalSettings.Environment.ApiBaseUrl.AbsoluteUri.TrimEnd('/') :
        $"{GlobalSettings.Environment.ApiBaseUrl.AbsoluteUri}v{version}";
    }

    public override List<SexyHttp.HttpHeader> GetHttpHeaders(SexyHttp.HttpApiRequest request)
    {
      var headers = base.GetHttpHeaders(request);
      headers.Add(new SexyHttp.HttpHeader("Accept-Encoding", "gzip"));
      headers.Add(new SexyHttp.HttpHeader("Accept", "application/json"));

      return headers;
    }

    public void StripAuthorizationHeader(SexyHttp.HttpApiRequest request)
    {
      // SingleOrDefault throws if the request holds more than one header with this name.
      var authHeader = request.Headers.SingleOrDefault(x => x.Name == AuthHeaderHandler.Name);
      if (authHeader != null)
      {
        request.Headers.Remove(authHeader);
      }
    }
  }
}
