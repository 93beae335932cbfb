// Plain stand-in for the event arguments, the script response and the JavaScript object repository of CefSharp
// that 002 reads: they carry what a browser would report; no browser raises them here. The repository only
// remembers the names registered with it.
using System;
using System.Collections.Generic;
using CefSharp.Event;

namespace CefSharp
{
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public bool IsLoading { get; }
    }

    public class FrameLoadStartEventArgs : EventArgs
    {
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public IFrame Frame { get; }
        public string Url { get; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public CefErrorCode ErrorCode { get; }
        public string ErrorText { get; }
        public string FailedUrl { get; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public string Message { get; }
        public string Source { get; }
        public int Line { get; }
    }

    public class TitleChangedEventArgs : EventArgs
    {
        public string Title { get; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public string Address { get; }
    }

    public class JavascriptException
    {
        public string Message { get; }
    }

    public class JavascriptResponse
    {
        public string Message { get; set; }
        public bool Success { get; set; }
        public object Result { get; set; }
    }

    public interface IJavascriptObjectRepository
    {
        event EventHandler<JavascriptBindingEventArgs> ResolveObject;

        bool IsBound(string name);

        void Register(string name, object objectToBind);
    }

    internal class JavascriptObjectRepository : IJavascriptObjectRepository
    {
        private readonly HashSet<string> boundNames = new HashSet<string>();

        public event EventHandler<JavascriptBindingEventArgs> ResolveObject;

        public bool IsBound(string name)
        {
            return boundNames.Contains(name);
        }

        public void Register(string name, object objectToBind)
        {
            boundNames.Add(name);
        }
    }
}
