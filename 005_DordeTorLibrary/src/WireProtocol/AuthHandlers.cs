/*
 * Builds authentication headers for HTTP calls. Each handler fixes a header name, an optional
 * scheme and a token source, and the base class formats the value. The token is read from the
 * global settings on every access, so a changed token appears in the next header without creating
 * new handlers.
 */
using System;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
    public abstract class AuthHandlerBase : IAuthHeaderHandler
    {
        protected GlobalApiClientSettings globalSettings;

        public virtual string Token => globalSettings.Token;
        public AuthHeaderType Type { get; }
        public string Name { get; }
        public string Scheme { get; }

        /// <summary>
        /// With scheme Bearer and token abc, the value is "Bearer abc". A null or empty scheme or
        /// token gives the token alone, so an empty token yields an empty value.
        /// </summary>
        public string Value => string.IsNullOrEmpty(Scheme) || string.IsNullOrEmpty(Token) ? Token : $"{Scheme} {Token}";

        protected AuthHandlerBase(AuthHeaderType type, string name, string scheme, GlobalApiClientSettings globalSettings)
        {
            this.globalSettings = globalSettings;
            Name = name;
            Type = type;
            Scheme = scheme;
        }

        public HttpHeader Header()
        {
            // Returns null, meaning no header, when the name or the value is null.
            if (Name == null || Value == null)
            {
                return null;
            }

            return new HttpHeader(Name, new[] { Value });
        }
    }

    public class CacahueteAuthHandler : AuthHandlerBase
    {
        public override string Token => DordeTorApiAuthentication.BuildAuthenticationToken(globalSettings.Token);

        public CacahueteAuthHandler(GlobalApiClientSettings globalSettings) : base(AuthHeaderType.Cacahuete, GlobalApiClientSettings.AuthorizationHeader, "Basic", globalSettings)
        {
        }
    }

    public class CapiAuthHandler : AuthHandlerBase
    {
        public CapiAuthHandler(GlobalApiClientSettings globalSettings) : base(AuthHeaderType.Capi, "x-pg-cacahuete-auth", null, globalSettings)
        {
        }
    }

    public class OxygenAuthHandler : AuthHandlerBase
    {
        public OxygenAuthHandler(GlobalApiClientSettings globalSettings) : base(AuthHeaderType.Oxygen, GlobalApiClientSettings.AuthorizationHeader, "Bearer", globalSettings)
        {
        }
    }
}
