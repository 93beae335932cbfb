// Plain stand-in for Patagames.Pdf.Net's PdfCommon: it only records whether Initialize ran; no native library is
// loaded and the key passed in is neither read nor checked.
namespace Patagames.Pdf.Net
{
    public static class PdfCommon
    {
        public static bool IsInitialize { get; private set; }

        public static void Initialize(string licenseKey)
        {
            IsInitialize = true;
        }

        public static void Release()
        {
            IsInitialize = false;
        }
    }
}
