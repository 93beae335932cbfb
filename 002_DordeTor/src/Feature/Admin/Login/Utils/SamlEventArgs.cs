/*
 * Carries whether a SAML step succeeded, its token, and an optional error code for failures.
 */
namespace DordeTor.Feature.Admin.Login.Utils
{
    using System;

    public class SamlEventArgs : EventArgs
    {
        public bool Success { get; }

        public string Token { get; }

        public string? ErrorCode { get; }

        public SamlEventArgs(bool success, string token, string? errorCode)
        {
            Success = success;
            Token = token;
            ErrorCode = errorCode;
        }
    }
}
