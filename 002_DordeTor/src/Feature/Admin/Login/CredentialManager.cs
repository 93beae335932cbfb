/*
 * Stores and reads the sign-in user name, access token, refresh token, token kind and proxy login
 * as Generic entries in the Windows Credential Manager through the Advapi32 credential calls.
 * Reads copy the native record while its buffer is still held by a handle that calls CredFree on
 * disposal, and treat any failed read as an empty credential. Every change to sign-in data goes
 * through SetCredentials, which rewrites the type, auth and refresh entries in that order and then
 * raises CredentialsUpdated. The proxy entry is stored separately and raises no event.
 */
namespace DordeTor.Feature.Admin.Login
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;
    using Microsoft.Win32.SafeHandles;
    using DordeTor.Library.Feature.Admin.Login;
    using static DordeTor.Library.Feature.Admin.Login.CredentialType;

    public partial class CredentialManager : ICredentialManager
    {
        public static CredentialManager Instance { get; } = new CredentialManager();
        /// <summary>
        /// Target names of the four stored entries; changing one leaves existing entries under the
        /// old name unread.
        /// </summary>
        private static readonly string ProxyKey = "DordeTorProxy";
        private static readonly string AuthTokenKey = "DordeTor";
        private static readonly string RefreshTokenKey = "DordeTor/Refresh";
        private static readonly string TokenTypeKey = "DordeTor/Type";

        /// <summary>
        /// Raised once per SetCredentials call, after all three entries are written, carrying the
        /// lower-cased user name.
        /// </summary>
        public event EventHandler<CredentialsUpdatedArgs>? CredentialsUpdated;

        [DllImport("Advapi32.dll", EntryPoint = "CredReadW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredRead(string target, CredentialType type, int reservedFlag, out IntPtr credentialPtr);

        [DllImport("Advapi32.dll", EntryPoint = "CredWriteW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredWrite([In] ref CREDENTIAL userCredential, [In] uint flags);

        [DllImport("Advapi32.dll", EntryPoint = "CredFree", SetLastError = true)]
        private static extern bool CredFree([In] IntPtr cred);

        /// <summary>
        /// Missing entries come back as empty credentials rather than null, so a first run yields a
        /// DordeTor-type result with empty values.
        /// </summary>
        public CredentialInformation GetCredentials()
        {
            // Each entry is read on its own, so a token entry can exist while the type entry is
            // missing, which then reads as DordeTor.
            var typeCredential = GetOrCreateCredentialForKey(TokenTypeKey);
            var authCredential = GetOrCreateCredentialForKey(AuthTokenKey);
            var refreshCredential = GetOrCreateCredentialForKey(RefreshTokenKey);
            var type = TokenType.DordeTor;
            var secret = typeCredential.Password;
            // Only this exact marker, as written by SetCredentials, selects Oxygen; any other
            // value, including an empty one, means DordeTor.
            if (secret == "autodesk")
            {
                type = TokenType.Oxygen;
            }

            // The user name comes from the auth entry, which SetCredentials writes with the
            // lower-cased name, or with the Windows account name when that is null.
            return new CredentialInformation(type, authCredential.UserName, authCredential.Password, refreshCredential.Password);
        }

        public void SetUserName(string userName)
        {
            // Reads all entries first so the type and both tokens are written back unchanged with
            // the new name.
            var credentials = GetCredentials();
            SetCredentials(credentials.Type, userName, credentials.AccessToken, credentials.RefreshToken);
        }

        /// <summary>
        /// DordeTor sign-in has no refresh token, so the stored one is overwritten with an empty
        /// string.
        /// </summary>
        public void SetDordeTorCredentials(string userName, string accessToken)
        {
            SetCredentials(TokenType.DordeTor, userName, accessToken, string.Empty);
        }

        public void SetOxygenCredentials(string userName, string accessToken, string refreshToken)
        {
            SetCredentials(TokenType.Oxygen, userName, accessToken, refreshToken);
        }

        public Credential GetProxyCredentials()
        {
            return GetOrCreateCredentialForKey(ProxyKey);
        }

        public void SetProxyCredentials(string username, string password)
        {
            WriteCredential(ProxyKey, username, password);
        }

        public void ClearUserInformation()
        {
            // Resets the type to DordeTor and blanks name and both tokens; the proxy entry is left
            // alone, unlike Clear.
            SetCredentials(TokenType.DordeTor, string.Empty, string.Empty, string.Empty);
        }

        public void ClearUserTokens()
        {
            // Keeps the stored type and user name and blanks only the two tokens.
            var credential = GetCredentials();
            SetCredentials(credential.Type, credential.UserName, string.Empty, string.Empty);
        }

        public void Clear()
        {
            SetCredentials(TokenType.DordeTor, string.Empty, string.Empty, string.Empty);
            SetProxyCredentials(string.Empty, string.Empty);
        }

        /// <summary>
        /// Never returns null: a missing or unreadable entry becomes an empty Generic credential
        /// whose target is the key.
        /// </summary>
        private static Credential GetOrCreateCredentialForKey(string key)
        {
            var credential = ReadCredential(key);
            if (credential == null)
            {
                credential = new Credential(CredentialType.Generic, key);
            }

            return credential;
        }

        private static Credential? ReadCredential(string key)
        {
            // Any CredRead failure, not only a missing entry, returns null here.
            var found = CredRead(key, Generic, 0, out var credPtr);
            if (!found)
            {
                return null;
            }

            // The using declaration keeps the native buffer alive until the method returns, so the
            // copied record's string pointers are still valid while the overload below reads them;
            // it then calls CredFree.
            using var criticalCredentialHandle = new CriticalCredentialHandle(credPtr);
            var critCred = criticalCredentialHandle.GetCredential();
            return ReadCredential(critCred);
        }

        private static void WriteCredential(string key, string? userName, string? secret)
        {
            // The secret is measured as UTF-16 bytes, so a 300-character secret is 600 bytes:
            // rejected on OS versions below 6.1 (limit 512), accepted on later ones (limit 2560).
            var dataBin = secret == null ? null : Encoding.Unicode.GetBytes(secret);
            if (Environment.OSVersion.Version < new Version(6, 1))
            {
                if (dataBin != null && dataBin.Length > 512)
                {
                    throw new ArgumentOutOfRangeException(nameof(secret), "The secret message has exceeded 512 bytes.");
                }
            }
            else if (dataBin != null && dataBin.Length > 2560)
            {
                throw new ArgumentOutOfRangeException(nameof(secret), "The secret message has exceeded 2560 bytes.");
            }

            var credential = new CREDENTIAL { AttributeCount = 0 };
            credential.Attributes = IntPtr.Zero;
            credential.Comment = IntPtr.Zero;
            credential.TargetAlias = IntPtr.Zero;
            credential.Type = Generic;
            // Local-machine persistence keeps the entry across logon sessions for this user on
            // this machine.
            credential.Persist = (uint)CredentialPersistence.LocalMachine;
            // The blob size counts bytes without a terminator, while the blob below is written as
            // a null-terminated UTF-16 string; the size alone tells readers where the secret ends.
            credential.CredentialBlobSize = (uint)(dataBin == null ? 0 : dataBin.Length);
            credential.TargetName = Marshal.StringToCoTaskMemUni(key);
            credential.CredentialBlob = Marshal.StringToCoTaskMemUni(secret);
            // Entries written with a null user name store the current Windows account name
            // instead.
            credential.UserName = Marshal.StringToCoTaskMemUni(userName ?? Environment.UserName);
            var write = CredWrite(ref credential, 0);
            // The unmanaged strings are freed whether or not the write succeeded, before any
            // exception is thrown.
            Marshal.FreeCoTaskMem(credential.TargetName);
            Marshal.FreeCoTaskMem(credential.CredentialBlob);
            Marshal.FreeCoTaskMem(credential.UserName);
            if (!write)
            {
                var lasterr = Marshal.GetLastWin32Error();
                throw new Win32Exception(lasterr, $"CredWrite failed with the error code {lasterr}.");
            }
        }

        private void SetCredentials(TokenType type, string userName, string accessToken, string refreshToken)
        {
            // The Oxygen marker written here is the only value GetCredentials turns back into
            // Oxygen.
            var storageUri = type == TokenType.Oxygen ? "autodesk" : "dordetor";
            userName = userName?.ToLower();
            // If a write throws, entries written before it stay updated and the event is not
            // raised.
            WriteCredential(TokenTypeKey, null, storageUri);
            WriteCredential(AuthTokenKey, userName, accessToken);
            WriteCredential(RefreshTokenKey, null, refreshToken);

            this.CredentialsUpdated?.Invoke(this, new CredentialsUpdatedArgs(new CredentialInformation(type, userName, accessToken, refreshToken)));
        }

        /// <summary>
        /// Field order and types must match the native credential record; reordering them breaks
        /// marshalling in both CredRead and CredWrite.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct CREDENTIAL
        {
            public uint Flags;
            public CredentialType Type;
            public IntPtr TargetName;
            public IntPtr Comment;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
            public uint CredentialBlobSize;
            public IntPtr CredentialBlob;
            public uint Persist;
            public uint AttributeCount;
            public IntPtr Attributes;
            public IntPtr TargetAlias;
            public IntPtr UserName;
        }

        /// <summary>
        /// Values match the native persistence constants passed in the Persist field.
        /// </summary>
        private enum CredentialPersistence : uint
        {
            Session = 1,
            LocalMachine = 2,
            Enterprise = 3
        }

        /// <summary>
        /// Owns a buffer returned by CredRead so CredFree runs exactly once, on disposal or
        /// finalisation.
        /// </summary>
        private sealed class CriticalCredentialHandle : CriticalHandleZeroOrMinusOneIsInvalid
        {
            public CriticalCredentialHandle(IntPtr preexistingHandle)
            {
                this.SetHandle(preexistingHandle);
            }

            public CREDENTIAL GetCredential()
            {
                if (!this.IsInvalid)
                {
                    // Copies the native record into the managed struct; its pointer fields still
                    // point into the native buffer.
                    return (CREDENTIAL)Marshal.PtrToStructure(this.handle, typeof(CREDENTIAL))!;
                }

                throw new InvalidOperationException("Invalid CriticalHandle!");
            }

            protected override bool ReleaseHandle()
            {
                if (!this.IsInvalid)
                {
                    CredFree(this.handle);
                    this.SetHandleAsInvalid();
                    return true;
                }

                // Returning false tells the runtime the release did not happen, for a handle that
                // was already invalid.
                return false;
            }
        }
    }
}
