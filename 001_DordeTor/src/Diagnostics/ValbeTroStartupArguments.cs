using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Network.RequestHandlers;
using DordeTor.Library.Utils;
using System.IO.Compression;
using System.Net.Http;
using System.Windows;


// otherwise obvious variables
#pragma warning disable IDE0007 // Use var

// missing XML docs
#pragma warning disable CS1591

// missing accessibility modifiers
#pragma warning disable SA1400

// method documentation
#pragma warning disable SA1611

// static field naming
#pragma warning disable SA1310
#pragma warning disable CA1707

// use implicit type
#pragma warning disable SA1311

// leading keywords
#pragma warning disable SA1206

// using grouping
#pragma warning disable SA1200

namespace DordeTor.Diagnostics
{
    /// <summary>
    /// Parsed from the command line; renaming the value breaks any launcher that already passes it.
    /// </summary>
    public static class ValbeTroStartupArguments
    {
        public const string CrashReportArg = "/CrashReport";
    }
}
