/*
 * Carries whether an Oxygen step succeeded and, optionally, the token it produced.
 */
namespace DordeTor.Feature.Admin.Login.Utils
{
    using System;

    public class OxygenEventArgs : EventArgs
    {
        public bool Success { get; }

        public string Token { get; }

        public OxygenEventArgs(bool success, string token = null)
        {
            this.Success = success;
            this.Token = token;
        }
    }
}
