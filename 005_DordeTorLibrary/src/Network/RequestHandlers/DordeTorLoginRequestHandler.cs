/*
 * Login handler that gives BaseDordeTorLoginRequestHandler two hooks. It takes the email from the
 * "email" argument and uses the whole response body, read as a string, as the token.
 */
using DordeTor.Library.WireProtocol;
using SexyHttp;
using SexyHttp.HttpBodies;

namespace DordeTor.Library.Network.RequestHandlers {
    public class DordeTorLoginRequestHandler : BaseDordeTorLoginRequestHandler {
        public DordeTorLoginRequestHandler(DordeTorApiClientSettings settings, HttpApiArguments arguments) : base(settings, arguments) {
        }

        protected override string GetEmail(HttpApiArguments arguments) {
            return (string)arguments["email"];
        }

        protected override string ExtractToken(HttpApiResponse response) {
            return StringHttpBodyVisitor.GetString(response.Body);
        }
    }
}
