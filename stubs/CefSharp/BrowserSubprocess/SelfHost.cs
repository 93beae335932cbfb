// Plain stand-in for CefSharp.BrowserSubprocess's SelfHost: no browser subprocess is ever launched, so Main
// always answers -1 (this process is not a subprocess) and the program carries on.
namespace CefSharp.BrowserSubprocess
{
    public static class SelfHost
    {
        public static int Main(string[] args)
        {
            return -1;
        }
    }
}
