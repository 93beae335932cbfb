/*
 * IsTrusted hands the installer path to WinVerifyTrust through a WINTRUST_DATA. The WINTRUST_DATA
 * constructor copies the file-info struct into unmanaged memory, and its Dispose frees that
 * memory. VerifySignature checks a detached RSA signature with the key read from the running
 * executable's certificate. A missing wintrust.dll or an unsigned program yields false, while
 * other exceptions reach the caller.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
    /// <summary>
    /// Integrity checks of the update: the installer's Authenticode signature through WinVerifyTrust,
    /// and the update manifest's RSA signature against the key of the certificate that signed this
    /// program. Anything that cannot be checked counts as untrusted.
    /// </summary>
    internal static class AuthenticodeTools
    {
        // WINTRUST_ACTION_GENERIC_VERIFY_V2
        private static readonly Guid GenericVerifyV2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

        [DllImport("wintrust.dll", ExactSpelling = true, SetLastError = false, CharSet = CharSet.Unicode)]
        private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, [In] WINTRUST_DATA pWVTData);

        public static bool IsTrusted(string fileName)
        {
            try
            {
                using (var fileInfo = new WINTRUST_FILE_INFO(fileName, Guid.Empty))
                using (var data = new WINTRUST_DATA(fileInfo))
                {
                    // WinVerifyTrust returns 0 only when verification succeeds, and any nonzero
                    // status gives false.
                    return WinVerifyTrust(IntPtr.Zero, GenericVerifyV2, data) == 0;
                }
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                return false;
            }
        }

        public static bool VerifySignature(byte[] data, byte[] signature)
        {
            try
            {
                // The certificate is the Authenticode signer of this process's main module, so the
                // manifest must be signed with that key pair.
                var certificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(Process.GetCurrentProcess().MainModule.FileName));
                using (var rsa = certificate.GetRSAPublicKey())
                {
                    // GetRSAPublicKey returns null for a non-RSA key, which gives false.
                    // VerifyData hashes with SHA-256 and checks a PKCS#1 v1.5 signature.
                    return rsa != null && rsa.VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (CryptographicException)
            {
                // The program carries no signing certificate.
                return false;
            }
        }

        /// <summary>
        /// Field order and types must match the native WINTRUST_DATA layout, with cbStruct holding
        /// the marshalled size. As a class passed [In], it reaches the native call by pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private sealed class WINTRUST_DATA : IDisposable
        {
            private uint cbStruct = (uint)Marshal.SizeOf(typeof(WINTRUST_DATA));
            private IntPtr pPolicyCallbackData = IntPtr.Zero;
            private IntPtr pSIPClientData = IntPtr.Zero;
            private UiChoice dwUIChoice = UiChoice.NoUI;
            private RevocationCheckFlags fdwRevocationChecks = RevocationCheckFlags.None;
            private UnionChoice dwUnionChoice = UnionChoice.File;
            private IntPtr pInfoStruct;
            private StateAction dwStateAction = StateAction.Ignore;
            private IntPtr hWVTStateData = IntPtr.Zero;
            private IntPtr pwszURLReference = IntPtr.Zero;
            private TrustProviderFlags dwProvFlags = TrustProviderFlags.Safer;
            private UIContext dwUIContext = UIContext.Execute;

            public WINTRUST_DATA(WINTRUST_FILE_INFO fileInfo)
            {
                pInfoStruct = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WINTRUST_FILE_INFO)));
                // The false argument is right because the block is freshly allocated and holds no
                // old structure to free.
                Marshal.StructureToPtr(fileInfo, pInfoStruct, false);
            }

            public void Dispose()
            {
                if (pInfoStruct != IntPtr.Zero)
                {
                    // DestroyStructure releases what marshalling allocated inside the copy before
                    // the block is freed. Zeroing the pointer makes a second Dispose do nothing.
                    Marshal.DestroyStructure(pInfoStruct, typeof(WINTRUST_FILE_INFO));
                    Marshal.FreeHGlobal(pInfoStruct);
                    pInfoStruct = IntPtr.Zero;
                }
            }
        }
    }
}
