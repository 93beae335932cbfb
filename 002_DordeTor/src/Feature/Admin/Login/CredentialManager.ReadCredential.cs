namespace DordeTor.Feature.Admin.Login
{
    using System;
    using System.Runtime.InteropServices;
    using DordeTor.Library.Feature.Admin.Login;

    public partial class CredentialManager
    {
        /// <summary>
        /// Copies a native credential out of the buffer that CredRead allocated; the blob is the
        /// UTF-16 secret that WriteCredential stored, CredentialBlobSize bytes long.
        /// </summary>
        private static Credential ReadCredential(CREDENTIAL credential)
        {
            var applicationName = Marshal.PtrToStringUni(credential.TargetName);
            var userName = Marshal.PtrToStringUni(credential.UserName);
            var secret = credential.CredentialBlob == IntPtr.Zero
                ? string.Empty
                : Marshal.PtrToStringUni(credential.CredentialBlob, (int)credential.CredentialBlobSize / 2);
            return new Credential(credential.Type, applicationName, userName, secret);
        }
    }
}
