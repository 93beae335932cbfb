// Plain stand-in for CefSharp.Event's JavascriptBindingEventArgs: what a page asks to bind; no page asks here.
using System;

namespace CefSharp.Event
{
    public class JavascriptBindingEventArgs : EventArgs
    {
        public IJavascriptObjectRepository ObjectRepository { get; }
        public string ObjectName { get; }
    }
}
