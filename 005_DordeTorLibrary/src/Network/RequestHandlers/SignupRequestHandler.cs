/*
 * Signup form of the login handler. It takes the email from the WireUserSignupInfo stored under
 * "signupParams", and reads the token from the JSON body as a WireSignupResult. It returns null
 * when SerializationFailed is set.
 */
using DordeTor.Library.WireProtocol;
using SexyHttp;
using SexyHttp.HttpBodies;

namespace DordeTor.Library.Network.RequestHandlers {
    public class SignupRequestHandler : BaseDordeTorLoginRequestHandler {
        public SignupRequestHandler(DordeTorApiClientSettings settings, HttpApiArguments arguments) : base(
            settings, arguments) {
        }

        protected override string GetEmail(HttpApiArguments arguments) {
            return ((WireUserSignupInfo)arguments["signupParams"]).Email;
        }

        protected override string ExtractToken(HttpApiResponse response) {
            var result = ((JsonHttpBody)response.Body).Json.ToObject<WireSignupResult>();
            return !result.SerializationFailed ? result.Token : null;
        }
    }
}
