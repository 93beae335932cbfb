// Plain stand-in for Patagames.Pdf.Net.Exceptions' NoLicenseException, which PdfPugAdapter catches.
using System;

namespace Patagames.Pdf.Net.Exceptions
{
    public class NoLicenseException : Exception
    {
    }
}
