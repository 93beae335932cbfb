/*
 * Exception types for browser failures. Five of them carry a message and derive from
 * CefJavascriptException, so one catch of that base handles binding failures and PDF load,
 * download, save and save-post failures. CefInitializationException derives straight from
 * Exception, takes no message, and that catch does not handle it.
 */
using System;

namespace DordeTor.Feature.Frameworks.Browser.Exceptions
{
    public class CefBindingFailed : CefJavascriptException
    {
        public CefBindingFailed(string message) : base(message) { }
    }

    public class PdfSavePostFailedException : CefJavascriptException
    {
        public PdfSavePostFailedException(string message) : base(message) { }
    }

    public class PdfSaveFailedException : CefJavascriptException
    {
        public PdfSaveFailedException(string message) : base(message) { }
    }

    public class PdfDownloadFailedException : CefJavascriptException
    {
        public PdfDownloadFailedException(string message) : base(message) { }
    }

    public class PdfLoadFailedException : CefJavascriptException
    {
        public PdfLoadFailedException(string message) : base(message) { }
    }

    public class CefInitializationException : Exception
    {
        public CefInitializationException() { }
    }

    public class CefJavascriptException : Exception
    {
        public CefJavascriptException(string message) : base(message) { }
    }
}
